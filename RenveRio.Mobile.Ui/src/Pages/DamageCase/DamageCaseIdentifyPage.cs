/*
 * Builds the damage case identification screen in code with the MAUI markup extensions and binds
 * every section to DamageCaseIdentifyViewModel. The constructor resolves the view model, starts
 * its load command, builds the custom input area and the consignment list, then assembles the full
 * grid, which also creates the owner type and international questions. View model flags decide
 * what is shown: IsBusy switches between a spinner and the content, WithPreDefinedMailpieceId
 * hides the consignment choice, and ShowOwnerType and ShowInternationalClassification reveal the
 * two follow-up questions. Answers flow back through two-way bindings, and the next button runs
 * OpenNextPageCommand while IsNextButtonEnabled allows it.
 */
using System.Reactive.Disposables;

using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;

using InputKit.Shared.Controls;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;

using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Pages.DamageCase.Base;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel;
using RenveRio.Mobile.ViewModel.Pages;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;

using ReactiveUI;
using ReactiveUI.Maui;

using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DamageCase;

/// <summary>
/// Most bindings here name no source and resolve against the page's binding context; the custom
/// input bindings instead take ViewModel?.CustomInputViewModel as read when they are built.
/// </summary>
public class DamageCaseIdentifyPage : BaseDamageCasePage<DamageCaseIdentifyViewModel>
{
    /// <summary>
    /// Created once in SetupConsignmentsList and placed in the tree by SetupLayout, so the same
    /// instance carries the item template and the selection binding.
    /// </summary>
    private RadioButtonGroupView ConsignmentsList { get; set; }
    /// <summary>
    /// Kept as a property because the ShowOwnerType subscription targets this exact view for screen
    /// reader focus.
    /// </summary>
    private View CustomInputLayout { get; set; }

    public DamageCaseIdentifyPage(IServiceProvider serviceProvider, DamageCaseIdentifyMessage? message = null)
        : base(serviceProvider)
    {
        // The title is translated once here and is not evaluated again by this page.
        Title = TranslationService.Translate("DamageCaseIdentifyTitle");

        // The view model is resolved before any binding is built, because several bindings below
        // pass ViewModel?.CustomInputViewModel as an explicit source and would bind to null
        // otherwise.
        ViewModel = serviceProvider.GetRequiredService<DamageCaseIdentifyViewModel>();

        // The load message is never null: a missing one becomes a DamageCaseIdentifyMessage with
        // null, so the view model always receives a message. The subscription is tied to
        // SubscriptionDisposables so the command result stops being observed when the page's
        // subscriptions are disposed.
        ViewModel.LoadCommand.Execute(message ?? new DamageCaseIdentifyMessage(null))
            .Subscribe()
            .DisposeWith(SubscriptionDisposables);

        // CustomInputLayout and ConsignmentsList must exist before SetupLayout runs, because
        // SetupLayout places both instances directly into the tree; if either were still null,
        // that spot in the layout would be empty.
        SetupCustomInputLayout();
        SetupConsignmentsList();

        // SetupLayout calls SetupSenderOrRecipientLayout and SetupInternationalOptionsLayout
        // itself, so those two need no separate step before this line.
        Content = SetupLayout();

        // When the sender-or-recipient question appears, screen reader focus moves to the custom
        // input area. Any exception from setting semantic focus is swallowed, so a focus failure
        // never interrupts the page.
        ViewModel.WhenAnyValue(p => p.ShowOwnerType)
            .Subscribe(p =>
            {
                // WhenAnyValue emits the current value on subscribe, so focus is tried at once if
                // ShowOwnerType is already true; a change to false does nothing and leaves focus
                // where it is.
                if (p)
                {
                    try
                    {
                        CustomInputLayout?.SetSemanticFocus();
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }
            });
    }

    private void SetupCustomInputLayout()
    {
        // The outer stack uses MultiBindingCondition.Any, so it shows when
        // IsCustomInputAreaVisible or WithPreDefinedMailpieceId is true. Example: the area flag
        // false and a predefined mailpiece id true keeps it visible, while the inner help and
        // switch stack hides through the inverted CustomInputViewModel.WithPredefinedMailpieceId,
        // leaving only the scanner search view. Each nameof here yields only the last segment,
        // such as "ScannerSearchViewInputViewModel", so every path is one property on the explicit
        // source. The multi binding names no source, so it reads the page's context.
        CustomInputLayout = new VerticalStackLayout
        {
            Spacing = 8,
            Children =
            {
                new ConsignmentScannerSearchView(ServiceProvider, Keyboard.Default, 21)
                {
                    Margin = new Thickness(16, 8),
                }
                .Bind(ConsignmentScannerSearchView.ViewModelProperty, nameof(ViewModel.CustomInputViewModel.ScannerSearchViewInputViewModel),
                    source: ViewModel?.CustomInputViewModel),

                new VerticalStackLayout
                {
                    Spacing = 8,
                    Children =
                    {
                        new InfoTextButtonView(ServiceProvider)
                        {
                            // The help button and the no-consignment switch below both bind to
                            // CustomInputViewModel; the switch is two-way, so toggling it writes
                            // IsNoConsignmentToggled back to that object.
                            Margin = new Thickness(16, 0),
                            Text = TranslationService.Translate("DamageCaseIdentifyOpenHelpText"),
                        }
                        .Bind(InfoTextButtonView.ClickedCommandProperty,
                            nameof(ViewModel.CustomInputViewModel.OpenHelpCommand),
                            source: ViewModel?.CustomInputViewModel),

                        new SwitchView
                        {
                            Text = TranslationService.Translate("DamageCaseIdentifyNoConsignmentSelectorText"),
                            Margin = new Thickness(16, 8),
                        }
                        .Bind(SwitchView.IsToggledProperty, nameof(ViewModel.CustomInputViewModel.IsNoConsignmentToggled), BindingMode.TwoWay,
                            source: ViewModel?.CustomInputViewModel)
                    }
                }
                .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.CustomInputViewModel.WithPredefinedMailpieceId), BindingMode.Default, new InvertedBoolConverter(), source: ViewModel?.CustomInputViewModel)
            }
        }
        .Bind(VisualElement.IsVisibleProperty,
            new List<BindingBase>
            {
                new Binding(nameof(ViewModel.IsCustomInputAreaVisible)),
                new Binding(nameof(ViewModel.WithPreDefinedMailpieceId))
            },
            new VariableMultiValueConverter { ConditionType = MultiBindingCondition.Any });
    }

    /// <summary>
    /// Returns a two-row grid: row 0 takes the remaining height for the scrolling form, and row 1
    /// sizes to the sticky next button. The button's command is OpenNextPageCommand, it is enabled
    /// by IsNextButtonEnabled, and it hides while IsBusy is true, so it cannot be pressed during
    /// loading.
    /// </summary>
    private View SetupLayout()
    {


        return new Grid
        {
            RowSpacing = 0,
            ColumnSpacing = 0,
            RowDefinitions = Rows.Define(Star, Auto),
            Children =
            {
                new PostScrollView
                    {
                        // This grid defines no rows or columns, so the spinner and the form stack
                        // share one cell. Their visibility bindings on IsBusy are inverses, so
                        // exactly one of them shows at a time.
                        Content = new Grid
                        {
                            Children =
                            {
                                new WaitSpinner(150, 40)
                                    {
                                        // IsRunning stays fixed at true; only the IsBusy
                                        // visibility binding shows or hides the spinner.
                                        IsRunning = true,
                                    }
                                    .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.IsBusy)),
                                new VerticalStackLayout
                                    {
                                        Spacing = 8,
                                        Children =
                                        {
                                            new Border
                                                {
                                                    // The hint box passes PostYellow for both the light
                                                    // and the dark theme, so its background does not
                                                    // change with the theme. The label's fixed black
                                                    // text therefore stays on a yellow background in
                                                    // both themes.
                                                    Margin = new Thickness(16, 16, 16, 0),
                                                    Padding = new Thickness(32, 16),
                                                    StrokeShape = new RoundRectangle
                                                    {
                                                        CornerRadius = StyleConstants.SegmentedButtonsCornerRadius,
                                                    },
                                                    Content = new Label
                                                    {
                                                        HorizontalTextAlignment = TextAlignment.Center,
                                                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                                        TextColor = AppColors.Black,
                                                        Text = TranslationService.Translate("DamageCaseIdentifyHintBoxText"),
                                                    }
                                                }
                                                .AppThemeColorBinding(BackgroundColorProperty, AppColors.PostYellow, AppColors.PostYellow),
                                            new VerticalStackLayout
                                                {
                                                    Spacing = 8,
                                                    Children =
                                                    {
                                                        new Label
                                                        {
                                                            // The title and ConsignmentsList sit in a stack
                                                            // hidden by the inverted WithPreDefinedMailpieceId,
                                                            // so with a predefined mailpiece id the user is not
                                                            // asked to choose a consignment.
                                                            Margin = new Thickness(16, 8, 16, 0),
                                                            Text = TranslationService.Translate("DamageCaseIdentifyConsignmentTitle"),
                                                            Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                                                        },
                                                        ConsignmentsList
                                                    }
                                                }
                                                .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.WithPreDefinedMailpieceId), BindingMode.Default, new InvertedBoolConverter()),
                                            CustomInputLayout,
                                            new VerticalStackLayout
                                                {
                                                    Spacing = 8,
                                                    Children = { new Separator(), SetupSenderOrRecipientLayout() },
                                                }
                                                .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.ShowOwnerType)),
                                            SetupInternationalOptionsLayout(),
                                            new Separator(),
                                        }
                                    }
                                    .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.IsBusy), BindingMode.Default, new InvertedBoolConverter()),
                            }
                        }
                    }
                    .Row(0),
                new StickyButtonView
                    {
                        Content = new PrimaryButton(ServiceProvider)
                        {
                            Text = TranslationService.Translate("DamageCaseWizardNextPage"),
                            VerticalOptions = LayoutOptions.End,
                        }
                        .Bind(Button.CommandProperty, nameof(ViewModel.OpenNextPageCommand))
                        .Bind(PrimaryButton.IsEnabledProperty, nameof(ViewModel.IsNextButtonEnabled)),
                    }
                    .Row(1)
                    .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.IsBusy), BindingMode.Default, new InvertedBoolConverter()),
            }
        };
    }

    /// <summary>
    /// Each option in MailpieceRadioButtonOptions becomes a RadioButtonArea through the item
    /// template; the two-way selected item binding writes the chosen option back to the view model.
    /// </summary>
    private void SetupConsignmentsList()
    {
        // Neither binding names a source, so both read the page's binding context; until
        // MailpieceRadioButtonOptions holds items, the group has no option rows.
        ConsignmentsList = new RadioButtonGroupView
        {
            Spacing = 8,
            Margin =  new Thickness(0, 8, 0, 0)
        }
        .Bind(BindableLayout.ItemsSourceProperty, nameof(ViewModel.MailpieceRadioButtonOptions))
        .Bind(RadioButtonGroupView.SelectedItemProperty, nameof(ViewModel.SelectedMailpieceRadioButtonOption), BindingMode.TwoWay);

        // The template binds by property name strings, so the option type must expose Title,
        // Subtitle, Value and ShowSeparator or those fields stay at their defaults.
        var itemTemplate = new DataTemplate(() =>
            new RadioButtonArea(ServiceProvider)
            {
                InnerMargin = new Thickness(16, 4)
            }
            .Bind(RadioButtonArea.TitleProperty, "Title")
            .Bind(RadioButtonArea.SubtitleProperty, "Subtitle")
            .Bind(RadioButtonArea.ValueProperty, "Value")
            .Bind(RadioButtonArea.HasSeparatorProperty, "ShowSeparator"));

        BindableLayout.SetItemTemplate(ConsignmentsList, itemTemplate);
    }

    /// <summary>
    /// The owner type options carry the enum names as strings, so
    /// SelectedOwnerTypeRadioButtonOption receives "Recipient" or "Sender" rather than the enum
    /// value.
    /// </summary>
    private VerticalStackLayout SetupSenderOrRecipientLayout()
    {
        // Both options are fixed children rather than generated from a list, and they appear with
        // Recipient first and Sender second. Whether the question is visible is decided by the
        // caller, which wraps this layout in a stack bound to ShowOwnerType.
        var layout = new VerticalStackLayout
        {
            Spacing = 8,
            Children =
            {
                new Label
                    {
                        Margin = new Thickness(16, 8),
                        Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                        Text = TranslationService.Translate("DamageCaseIdentifySenderOrRecipentTitle"),
                    },
                new RadioButtonGroupView
                    {
                        Spacing = 8,
                        Children =
                        {
                            new RadioButtonArea(ServiceProvider)
                            {
                                // Neither option sets a Subtitle, and HasSeparator is false on
                                // both, so they show only their titles with no dividing line.
                                Margin = new Thickness(16, 0),
                                HasSeparator = false,
                                Title = TranslationService.Translate("DamageCaseIdentifyRecipent"),
                                Value = MailpieceOwnerType.Recipient.ToString()

                            },
                            new RadioButtonArea(ServiceProvider)
                            {
                                Margin = new Thickness(16, 0),
                                HasSeparator = false,
                                Title = TranslationService.Translate("DamageCaseIdentifySender"),
                                Value = MailpieceOwnerType.Sender.ToString()
                            },
                        },
                    }
                .Bind(RadioButtonGroupView.SelectedItemProperty, nameof(ViewModel.SelectedOwnerTypeRadioButtonOption), BindingMode.TwoWay)
            }
        };

        // The layout is returned without its own visibility binding; SetupLayout puts it after a
        // Separator inside the ShowOwnerType stack.
        return layout;
    }

    /// <summary>
    /// The international question maps its two answers to true and false, and the selected value is
    /// written two-way into SelectedShowInternationalClassificationOption. The title label is a
    /// child of the group too, but it carries no Value.
    /// </summary>
    private RadioButtonGroupView SetupInternationalOptionsLayout()
    {
        // Children are added in display order: the title label, then the true answer, then the
        // false answer.
        var layout = new RadioButtonGroupView()
        {
            Spacing = 8,
        };

        layout.Children.Add(new Label
        {
            Margin = new Thickness(16, 8),
            Style = LabelAppStyleSheet.TitleLargeLabelStyle,
            Text = TranslationService.Translate("DamageCaseIdentifyInternationalClassificationTitle"),
        });

        // Value is a boxed bool, so selecting this row writes true into
        // SelectedShowInternationalClassificationOption; picking the next row writes false.
        layout.Children.Add(new RadioButtonArea(ServiceProvider)
        {
            Margin = new Thickness(16, 0),
            HasSeparator = false,
            Subtitle = TranslationService.Translate("DamageCaseIdentifyInternationalClassificationReceivedDamagedOption"),
            Value = true
        });

        // Until the user taps a row, the checked row follows whatever value
        // SelectedShowInternationalClassificationOption already holds in the view model.
        layout.Children.Add(new RadioButtonArea(ServiceProvider)
        {
            Margin = new Thickness(16, 0),
            HasSeparator = false,
            Subtitle = TranslationService.Translate("DamageCaseIdentifyInternationalClassificationRecipientNoticedOption"),
            Value = false
        });

        // Bind returns the same instance, so view and layout are the same group; it shows only
        // while ShowInternationalClassification is true.
        var view = layout
            .Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.ShowInternationalClassification))
            .Bind(RadioButtonGroupView.SelectedItemProperty, nameof(ViewModel.SelectedShowInternationalClassificationOption), BindingMode.TwoWay);

        // A fixed group name keeps these two answers apart from the other radio groups on the
        // page, so picking one here does not clear a selection elsewhere.
        RadioButtonGroup.SetGroupName(view, "internationalClassificationLayout");
        // The group is placed directly in the form stack by SetupLayout, between the owner type
        // section and the final separator.
        return view;
    }
}
