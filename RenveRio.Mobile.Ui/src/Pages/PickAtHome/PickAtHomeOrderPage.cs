/*
 * Builds the pick-at-home order form in code and wires it to a PickAtHomeOrderViewModel created
 * from the incoming PickAtHomeMessage. The constructor creates the view model, starts its load
 * command, builds three entry cells bound to view model text properties, and then builds a
 * scrolling layout whose visibility, enabled state, card descriptions, basket rows and pay button
 * are all driven by bindings. After the content is set, two ReactiveUI observers connect the view
 * model to focus handling. A change of ShowFloorEntry calls SetFocus, which moves the cursor to
 * the floor or additional-information entry. A focus change on the additional-information input
 * calls OpenSize, which may start the size selection command.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using CommunityToolkit.Maui.Markup.LeftToRight;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms.Cells;
using EntryCell = RenveRio.Mobile.Ui.Controls.InputForms.Cells.EntryCell;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.PickAtHome;
using ReactiveUI;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.PickAtHome;

/// <summary>
/// Page for entering a pick-at-home order; the view model type argument gives the base page its
/// typed ViewModel property.
/// </summary>
public class PickAtHomeOrderPage : BasePickAtHomePage<PickAtHomeOrderViewModel>
{
    /// <summary>
    /// Kept as fields because SetFocus and OpenSize reach these cells after construction, and the
    /// additional-information cell's input focus is observed at the end of the constructor.
    /// </summary>
    private readonly EntryCell _floorOrAppartmentNumberEntry;
    private readonly EntryCell _additionalInformationEntry;
    private readonly EntryCell _emailEntry;

    public PickAtHomeOrderPage(IServiceProvider serviceProvider, PickAtHomeMessage message) : base(serviceProvider)
    {
        // Must be assigned before the entry cells and basket bindings below, because those read
        // ViewModel directly as an explicit binding source during construction.
        ViewModel = new PickAtHomeOrderViewModel(serviceProvider, message);
        // ReactiveCommand.Execute returns a cold observable, so the Subscribe call is what
        // actually starts the load; the result is ignored.
        ViewModel.LoadCommand.Execute().Subscribe();

        Title = TranslationService.Translate("McsPickAtHomePageTitle");

        // Each entry cell gets its own entry view model for presentation, while its InputText is
        // bound, with the page view model as explicit source, to the matching page property.
        _floorOrAppartmentNumberEntry = new EntryCell(serviceProvider,
            ViewModel.FloorOrAppartmentNumberEntryViewModel, true)
        .Bind(EntryCell.InputTextProperty, nameof(ViewModel.FloorOrAppartmentNumber), source: ViewModel);
        _additionalInformationEntry = new EntryCell(serviceProvider,
            ViewModel.AdditionalInformationEntryViewModel, true)
        .Bind(EntryCell.InputTextProperty, nameof(ViewModel.AdditionalInformation), source: ViewModel);
        _emailEntry = new EntryCell(serviceProvider,
            ViewModel.EmailEntryViewModel, true)
        .Bind(EntryCell.InputTextProperty, nameof(ViewModel.Email), source: ViewModel);

        // The basket rows take their items from the payment basket view model given as explicit
        // source, not from the page's binding context, so they follow that view model's
        // BasketItems collection.
        var itemsLayout = new VerticalStackLayout
        {
            Spacing = 8
        }
        .Bind(BindableLayout.ItemsSourceProperty, (nameof(ViewModel.PaymentBasketViewModel.BasketItems)), source: ViewModel.PaymentBasketViewModel);

        // Each basket row is bound to a BasketItem through the item template's own binding
        // context, not to the page view model.
        BindableLayout.SetItemTemplate(itemsLayout, new DataTemplate(() =>
        {
            // Two-column row: the title fills the star column and is tail-truncated, so a long
            // title cannot push the value out of the auto-sized right column.
            var layout = new Grid
            {
                HorizontalOptions = LayoutOptions.Fill,
                RowDefinitions = Rows.Define(Auto),
                ColumnDefinitions = Columns.Define(Star, Auto),
                Children =
                {
                    new Label
                    {
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                        Text = TranslationService.Translate("McsPickAtHomeOrderTotalPrice"),
                        LineBreakMode = LineBreakMode.TailTruncation
                    }
                    .Bind(Label.TextProperty, (nameof(BasketItem.Title)))
                    .Row(0).Column(0),

                    new Label
                    {
                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                        HorizontalOptions = LayoutOptions.End
                    }
                    .Bind(Label.TextProperty, nameof(BasketItem.ValueText))
                    .Row(0).Column(1)
                }
            };

            return layout;
        }));

        var contentLayout = new PostScrollView
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            Content = new VerticalStackLayout
            {
                Margin = new Thickness(16),
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill,
                Children =
                {
                    new WaitSpinner(150, 40)
                    {
                        // The spinner always animates and is controlled only through visibility.
                        // The multi-binding counts how many of IsBusy and IsDataUpdating are true,
                        // and it is visible when that count is greater than 0. For example, IsBusy
                        // false and IsDataUpdating true gives a count of 1, so the spinner shows.
                        IsRunning = true,
                        VerticalOptions = LayoutOptions.Start
                    }
                    .Bind(IsVisibleProperty,
                        bindings: new List<BindingBase>
                        {
                            new Binding(nameof(BaseViewModel.IsBusy)),
                            new Binding(nameof(PickAtHomeOrderViewModel.IsDataUpdating))
                        },
                        converter: new VariableMultiValueConverter
                        {
                            Count = 0,
                            ConditionType = MultiBindingCondition.GreaterThan
                        }),

                    new VerticalStackLayout
                    {
                        HorizontalOptions = LayoutOptions.Fill,
                        VerticalOptions = LayoutOptions.Fill,
                        Children =
                        {
                            new Label
                            {
                                // The stack holding this title is hidden while IsBusy through the
                                // inverted binding at its end. When only IsDataUpdating is true,
                                // the spinner and the form are shown together. Inside, the info
                                // view and the date and location cards are bound to
                                // HasCollectionSlotsAvailable in opposite ways, so exactly one of
                                // the two shows. The floor entry needs both ShowFloorEntry and
                                // HasCollectionSlotsAvailable (condition All). The
                                // additional-information entry appears once
                                // SelectedColletionLocation is non-null.
                                Style = LabelAppStyleSheet.TitleLargeLabelStyle
                            }
                            .Bind(Label.TextProperty, nameof(ViewModel.ProductTitle)),

                            new Label()
                            {
                                Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                Text = TranslationService.Translate("McsParcelRecipientTitle"),
                            },

                            new Label()
                            {
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle
                            }
                            .Bind(Label.TextProperty, nameof(ViewModel.Recipient)),

                            new Separator(),

                            new CardView(ServiceProvider)
                            {
                                Title = TranslationService.Translate("McsPickAtHomeCollectionAddressTitle"),
                                IconCommandGlyph = "Ë",
                                GlyphAccessibleText = $"{TranslationService.Translate("McsPickAtHomeCollectionAddressTitle")} {TranslationService.Translate("Edit")}",
                                ShowIsCompletedGlyph = false,
                            }
                            .Bind(CardView.IconCommandProperty, nameof(ViewModel.PickAtHomeCollectionCommand))
                            .Bind(CardView.DescriptionProperty, nameof(ViewModel.CollectionAddress))
                            .Bind(CardView.IsCompleteProperty, nameof(ViewModel.CollectionAddressValidAndComplete)),

                            new InfoView
                            {
                                SubTitle = TranslationService.Translate("PickAtHomeEmptySlotsSubtitle"),
                                InfoColor = AppColors.SignalInformation,
                                InfoColorDark = AppColors.SignalInformationDM
                            }
                            .Bind(IsVisibleProperty, nameof(ViewModel.HasCollectionSlotsAvailable),
                                converter: new InvertedBoolConverter()),

                            new CardView(ServiceProvider, new Thickness(16, 16, 16, 0))
                            {
                                Title = TranslationService.Translate("McsPickAtHomeDateTitle"),
                                IconCommandGlyph = "Ë",
                                GlyphAccessibleText = $"{TranslationService.Translate("McsPickAtHomeDateTitle")} {TranslationService.Translate("Edit")}",
                                ShowIsCompletedGlyph = false
                            }
                            .Bind(IsEnabledProperty, nameof(ViewModel.IsCollectionInformationActive))
                            .Bind(CardView.IconCommandProperty, nameof(ViewModel.PickAtHomeDateCommand))
                            .Bind(CardView.DescriptionProperty, nameof(ViewModel.DateDescription))
                            .Bind(CardView.IsCompleteProperty, nameof(ViewModel.SelectedCollectionDate), converter: new IsNotNullConverter())
                            .Bind(IsVisibleProperty, nameof(ViewModel.HasCollectionSlotsAvailable)),

                            new CardView(ServiceProvider, new Thickness(16, 16, 16, 10))
                            {
                                IconCommandGlyph = "´",
                                ShowIsCompletedGlyph = false,
                            }
                            .Bind(CardView.IconCommandProperty, nameof(ViewModel.PickAtHomeLocationCommand))
                            .Bind(CardView.TitleProperty, nameof(ViewModel.LocationTitle))
                            .Bind(CardView.GlyphAccessibleTextProperty, nameof(ViewModel.LocationTitle))
                            .Bind(IsEnabledProperty, nameof(ViewModel.IsCollectionInformationActive))
                            .Bind(CardView.IsCompleteProperty, nameof(ViewModel.SelectedColletionLocation), converter: new IsNotNullConverter())
                            .Bind(IsVisibleProperty, nameof(ViewModel.HasCollectionSlotsAvailable)),

                            new VerticalStackLayout
                            {
                                Children = { _floorOrAppartmentNumberEntry }
                            }
                            .Bind(IsVisibleProperty,
                                bindings: new List<BindingBase>
                                {
                                    new Binding(nameof(ViewModel.ShowFloorEntry)),
                                    new Binding(nameof(ViewModel.HasCollectionSlotsAvailable))
                                },
                                converter: new VariableMultiValueConverter
                                {
                                    ConditionType = MultiBindingCondition.All
                                }),

                            new VerticalStackLayout
                            {
                                Children = { _additionalInformationEntry }
                            }
                            .Bind(IsVisibleProperty, nameof(ViewModel.SelectedColletionLocation),
                                converter: new IsNotNullConverter()),

                            new Separator().Margin(0, 8, 0, 8),

                            new CardView(ServiceProvider)
                            {
                                Title = TranslationService.Translate("McsPickAtHomeSenderAddressTitle"),
                                IconCommandGlyph = "Ë",
                                GlyphAccessibleText = $"{TranslationService.Translate("McsPickAtHomeSenderAddressTitle")} {TranslationService.Translate("Edit")}",
                                ShowIsCompletedGlyph = false,
                            }
                            .Bind(CardView.IconCommandProperty, nameof(ViewModel.PickAtHomeSenderCommand))
                            .Bind(CardView.DescriptionProperty, nameof(ViewModel.SenderAddress))
                            .Bind(CardView.IsCompleteProperty, nameof(ViewModel.SenderAddressValidAndComplete))
                            .Bind(CardView.IsEditableProperty, nameof(ViewModel.IsSenderAddressEditable)),

                            new CardView(ServiceProvider, new Thickness(16, 16, 16, 10))
                            {
                                IconCommandGlyph = "´",
                                ShowIsCompletedGlyph = false,
                            }
                            .Bind(CardView.IconCommandProperty, nameof(ViewModel.PickAtHomeSizeCommand))
                            .Bind(CardView.TitleProperty, nameof(ViewModel.SizeTitle))
                            .Bind(CardView.GlyphAccessibleTextProperty, nameof(ViewModel.SizeTitle))
                            .Bind(CardView.IsCompleteProperty, nameof(ViewModel.SelectedSize), converter: new IsNotNullConverter())
                            .Bind(IsVisibleProperty, nameof(ViewModel.IsSizeSelectionVisible)),

                            new InfoTextButtonView(serviceProvider)
                            {
                                Margin = new Thickness(8, 8, 8, 16),
                                Text = TranslationService.Translate("McsPickAtHomeSizeInfoButton")
                            }
                            .Bind(InfoTextButtonView.ClickedCommandProperty, nameof(ViewModel.SizeInfoCommand)),

                            itemsLayout,

                            new Grid
                            {
                                BackgroundColor = Colors.Black,
                                HorizontalOptions = LayoutOptions.Fill,
                                HeightRequest = 1
                            },

                            new Grid
                            {
                                Margin = new Thickness(0, 0, 0, 20),
                                ColumnDefinitions = Columns.Define(Auto, Star),
                                Children =
                                {
                                    new Label
                                    {
                                        // Total row: the translated caption sits in the auto
                                        // column and TotalPriceCompact is right-aligned in the
                                        // star column. Further down, the pay control binds
                                        // IsInputValid both on itself and on its inner
                                        // PrimaryButton, and it runs PayCommand while IsPayingBusy
                                        // drives its loading indicator.
                                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                        Text = TranslationService.Translate("McsPickAtHomeOrderTotalPrice")
                                    }
                                    .Column(0),

                                    new Label()
                                    {
                                        Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                                        HorizontalOptions = LayoutOptions.End
                                    }
                                    .Bind(Label.TextProperty, nameof(ViewModel.TotalPriceCompact))
                                    .Column(1)
                                }
                            },

                            new Label()
                            {
                                Text = TranslationService.Translate("McsPickAtHomeEmailTitle"),
                                Style = LabelAppStyleSheet.LabelLargeLabelStyle
                            },

                            new Label()
                            {
                                Text = TranslationService.Translate("McsPickAtHomeEmailDescription"),
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle
                            },

                            _emailEntry,

                            new TermsOfServiceView(ServiceProvider)
                            {
                                ViewModel = ViewModel?.TermsOfServiceViewModel
                            },

                            new LoadingIndicatorOnButton
                            {
                                VerticalOptions = LayoutOptions.End,
                                IndicatorAlignment = LayoutOptions.Start,
                                Button = new PrimaryButton(serviceProvider)
                                {
                                }.Bind(IsEnabledProperty, nameof(ViewModel.IsInputValid))
                            }                            
                            .Bind(LoadingIndicatorOnButton.TextProperty, nameof(ViewModel.NextButtonText))
                            .Bind(IsEnabledProperty, nameof(ViewModel.IsInputValid))
                            .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(ViewModel.PayCommand))
                            .Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(ViewModel.IsPayingBusy))
                        }
                    }.Bind(IsVisibleProperty, (nameof(ViewModel.IsBusy)), converter: new InvertedBoolConverter())
                }
            }
        };

        // Assigned only after every child and binding has been created, so the page shows the
        // finished tree.
        Content = contentLayout;

        // ObservableForProperty skips the current value by default, so SetFocus runs only when
        // ShowFloorEntry changes after this point, not for its initial state.
        this.ObservableForProperty(x => x.ViewModel.ShowFloorEntry).Subscribe(_ => SetFocus());
        // Fires on every IsFocused change, both gaining and losing focus; OpenSize itself only
        // acts when the input has lost focus.
        this.ObservableForProperty(x => x._additionalInformationEntry.Input.IsFocused).Subscribe(_ => OpenSize());
    }

    /// <summary>
    /// Moves keyboard focus to the first visible optional entry, preferring the floor entry.
    /// Nothing happens while the view model is busy, and nothing happens when ViewModel is null,
    /// because null == false evaluates to false.
    /// </summary>
    public void SetFocus()
    {
        if (ViewModel?.IsBusy == false)
        {
            // The floor entry's visibility binding sits on its wrapper stack, not on the cell, so
            // the parent's IsVisible must be checked too; otherwise focus could go to a hidden
            // cell.
            if (_floorOrAppartmentNumberEntry.IsVisible &&
                _floorOrAppartmentNumberEntry.Parent is VisualElement { IsVisible: true })
            {
                _floorOrAppartmentNumberEntry.Focus();
                // Returning here keeps the additional-information entry from taking focus straight
                // after the floor entry got it.
                return;
            }

            // Fallback when the floor entry is not shown, for example when ShowFloorEntry or
            // HasCollectionSlotsAvailable is false.
            if (_additionalInformationEntry.IsVisible)
                _additionalInformationEntry.Focus();
        }
    }
    
    /// <summary>
    /// Starts size selection after the user leaves the additional-information input, but only while
    /// no size has been chosen, as judged by the title text.
    /// </summary>
    public void OpenSize()
    {
        // Tests "no size yet" by comparing SizeTitle with the translated
        // McsPickAtHomeOrderChooseSize text, so it depends on the view model producing exactly
        // that translation. A focus gain is ignored by the IsFocused check, and Execute needs
        // Subscribe to run the command.
        if(_additionalInformationEntry.Input.IsFocused == false &&
            ViewModel?.SizeTitle == TranslationService.Translate("McsPickAtHomeOrderChooseSize"))
            ViewModel?.PickAtHomeSizeCommand.Execute().Subscribe();
    }
}
