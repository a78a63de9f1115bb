/*
 * Builds the date step of the damage-case flow in code: a scrolling form where the user records
 * when a mail piece was posted and delivered, and a sticky button that saves and moves on. Every
 * changing part of the screen comes from bindings to DamageCaseDateViewModel, which the page
 * resolves from the service provider and loads through LoadCommand. IsConsignmentDomestic switches
 * between two headings and hides the posting-date section for domestic consignments. IsBusy swaps
 * the form and the button for a spinner. The two date pickers bind to each other's values, so the
 * posting date cannot come after the delivery date.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Controls.InputForms.Cells;
using RenveRio.Mobile.Ui.Pages.DamageCase.Base;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using ReactiveUI;
using System.Reactive.Disposables;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.DamageCase;

/// <summary>
/// The page reads ViewModel, TranslationService, DateTimeProvider, ServiceProvider and
/// SubscriptionDisposables without declaring them here.
/// </summary>
public class DamageCaseDatePage : BaseDamageCasePage<DamageCaseDateViewModel>
{
    /// <summary>
    /// All layout is built in this constructor, and the service provider is passed on to the custom
    /// controls that take it.
    /// </summary>
    public DamageCaseDatePage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // GetRequiredService throws if DamageCaseDateViewModel is not registered, so the page
        // cannot be built without its view model.
        ViewModel = serviceProvider.GetRequiredService<DamageCaseDateViewModel>();
        // A ReactiveUI command does no work from Execute() until the result is subscribed, and
        // DisposeWith ties that subscription to SubscriptionDisposables so it ends when that
        // composite is disposed.
        ViewModel.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);

        // Texts are looked up by key once, at construction, so they use the language that is
        // active when the page is created.
        Title = TranslationService.Translate("DamageCaseDatePageTitle");

        // Row 0 (Star) takes all the height left over for the scrolling form, and row 1 (Auto) is
        // sized to the sticky next button, with RowSpacing 0 keeping the two flush. The button
        // runs SaveAndNextPageCommand, is enabled only while IsNextButtonEnabled is true, and is
        // hidden with the form while IsBusy.
        Content = new Grid
        {
            RowDefinitions = Rows.Define(
                Star,
                Auto),
            RowSpacing = 0,
            Children =
                {
                    new PostScrollView
                    {
                        // The form stack and the WaitSpinner share this grid's only cell. The
                        // stack binds IsVisible to IsBusy through InvertedBoolConverter and the
                        // spinner binds it directly, so exactly one of them shows at a time.
                        Content = new Grid
                        {
                            Children =
                            {
                                new VerticalStackLayout
                                {
                                    Margin = new Thickness(16, 16, 16, 8),
                                    Children =
                                    {
                                        new Label
                                        {
                                            // This heading shows when IsConsignmentDomestic is
                                            // true and the next one, through
                                            // InvertedBoolConverter, when it is false, so one of
                                            // the two always appears. Below them, the mail piece
                                            // id is shown read-only from MailPieceId.
                                            Text = TranslationService.Translate("DamageCaseDateTitle"),
                                            Style = LabelAppStyleSheet.TitleLargeLabelStyle
                                        }
                                        .Bind(IsVisibleProperty, nameof(DamageCaseDateViewModel.IsConsignmentDomestic)),
                                        new VerticalStackLayout
                                        {
                                            Children =
                                            {
                                                new Label
                                                {
                                                    // The abroad heading sits in its own stack, so the
                                                    // inverted visibility binding is set on that
                                                    // container.
                                                    Text = TranslationService.Translate("DamageCaseDateAbroadConsignmentTitle"),
                                                    Style = LabelAppStyleSheet.TitleLargeLabelStyle
                                                },
                                            }
                                        }.Bind(IsVisibleProperty, nameof(DamageCaseDateViewModel.IsConsignmentDomestic), converter: new InvertedBoolConverter()),

                                        new Label
                                        {
                                            Text = TranslationService.Translate("DamageCaseDatePieceIdTitle"),
                                            Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                                            Margin = new Thickness(0, 16, 0, 0)
                                        },
                                        new Label
                                        {
                                            Style = LabelAppStyleSheet.BodyMediumLabelStyle
                                        }.Bind(Label.TextProperty, nameof(DamageCaseDateViewModel.MailPieceId)),
                                        new Separator
                                        {
                                            Margin = new Thickness(0, 16)
                                        },

                                        new VerticalStackLayout
                                        {
                                            Children =
                                            {
                                                new Label
                                                {
                                                    // This section is visible only for non-domestic
                                                    // consignments. The check box binds
                                                    // IsPostingDateUnkown two-way, and when it is
                                                    // checked the posting picker and the label under it
                                                    // hide. The picker starts with MaximumDate at
                                                    // DateTimeProvider.UtcNow, but the later binding
                                                    // replaces that with SelectedDeliveryDate, so a
                                                    // posting date can be at most the chosen delivery
                                                    // date.
                                                    Text = TranslationService.Translate("DamageCaseDateAssignmentDateTitle"),
                                                    Style = LabelAppStyleSheet.TitleMediumLabelStyle
                                                },
                                                new ExtendedCheckBox(serviceProvider)
                                                {
                                                    Margin = new Thickness(0, 8),
                                                    Text = TranslationService.Translate("DamageCaseDateUnkownDate"),
                                                }.Bind(Controls.InputForms.CheckBox.IsCheckedProperty, nameof(DamageCaseDateViewModel.IsPostingDateUnkown), BindingMode.TwoWay),
                                                new DatePickerCell(
                                                    new BaseDatePicker
                                                    {
                                                        HorizontalOptions = LayoutOptions.Fill,
                                                        MaximumDate = DateTimeProvider.UtcNow,
                                                        Format = "dd.MM.yyyy"
                                                    }.Bind(DatePicker.DateProperty, nameof(DamageCaseDateViewModel.SelectedPostingDate), BindingMode.TwoWay)
                                                     .Bind(DatePicker.MaximumDateProperty, nameof(DamageCaseDateViewModel.SelectedDeliveryDate))
                                                     .Bind(IsVisibleProperty, nameof(DamageCaseDateViewModel.IsPostingDateUnkown), converter: new InvertedBoolConverter())),
                                                new Label
                                                {
                                                    Text = TranslationService.Translate("DamageCaseDateDeliveryDateDescription"),
                                                    Style = LabelAppStyleSheet.BodyMediumLabelStyle
                                                }.Bind(IsVisibleProperty, nameof(DamageCaseDateViewModel.IsPostingDateUnkown), converter: new InvertedBoolConverter())
                                            }
                                        }.Bind(IsVisibleProperty, nameof(DamageCaseDateViewModel.IsConsignmentDomestic), converter: new InvertedBoolConverter()),

                                        new VerticalStackLayout
                                        {
                                            Margin = new Thickness(0, 8, 0, 0),
                                            Children =
                                            {
                                                new Label
                                                {
                                                    // This section shows for every consignment. Its
                                                    // picker keeps MaximumDate at
                                                    // DateTimeProvider.UtcNow, read once when the page
                                                    // is built, and binds MinimumDate to
                                                    // SelectedPostingDate. So valid delivery dates run
                                                    // from the posting date up to now. Both pickers use
                                                    // the dd.MM.yyyy format: two-digit day and month and
                                                    // a four-digit year, joined by dots. After this
                                                    // section, the info button opens a popup through
                                                    // OpenDamageCaseDatePopupPageCommand.
                                                    Text = TranslationService.Translate("DamageCaseDateDeliveryDateTitle"),
                                                    Style = LabelAppStyleSheet.TitleMediumLabelStyle
                                                },
                                                new DatePickerCell(
                                                    new BaseDatePicker
                                                    {
                                                        HorizontalOptions = LayoutOptions.Fill,
                                                        MaximumDate = DateTimeProvider.UtcNow,
                                                        Format = "dd.MM.yyyy"
                                                    }.Bind(DatePicker.DateProperty, nameof(DamageCaseDateViewModel.SelectedDeliveryDate), BindingMode.TwoWay)
                                                     .Bind(DatePicker.MinimumDateProperty, nameof(DamageCaseDateViewModel.SelectedPostingDate))),
                                                new Label
                                                {
                                                    Text = TranslationService.Translate("DamageCaseDateDeliveryDateDescription"),
                                                    Style = LabelAppStyleSheet.BodyMediumLabelStyle
                                                },
                                            }
                                        },
                                        new Separator
                                        {
                                            Margin = new Thickness(0, 16)
                                        },
                                        new InfoTextButtonView(ServiceProvider)
                                        {
                                            Text = TranslationService.Translate("DamageCaseDateInfoText")
                                        }.Bind(InfoTextButtonView.ClickedCommandProperty, nameof(DamageCaseDateViewModel.OpenDamageCaseDatePopupPageCommand)),
                                    }
                                }.Bind(IsVisibleProperty, nameof(ViewModel.IsBusy), converter: new InvertedBoolConverter()),
                                new WaitSpinner(150, 40)
                                    .Bind(IsVisibleProperty, nameof(ViewModel.IsBusy))
                            }
                        }
                    }.Row(0),
                    new StickyButtonView
                    {
                        Content = new PrimaryButton(ServiceProvider)
                        {
                            Text = string.Format(TranslationService.Translate("DamageCaseDateNextPage")),
                            VerticalOptions = LayoutOptions.End
                        }
                        .Bind(Button.CommandProperty, nameof(DamageCaseDateViewModel.SaveAndNextPageCommand))
                        .Bind(PrimaryButton.IsEnabledProperty, nameof(DamageCaseDateViewModel.IsNextButtonEnabled))
                    }
                    .Bind(IsVisibleProperty, nameof(DamageCaseDateViewModel.IsBusy), converter: new InvertedBoolConverter())
                    .Row(1)
                }
        };

        // Runs LoadCommand again after Content and all its bindings exist. The null-conditional
        // skips the call if ViewModel is null, and this subscription also goes to
        // SubscriptionDisposables.
        ViewModel?.LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
    }
}
