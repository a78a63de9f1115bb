/*
 * Builds the pick-at-home order form in code, on top of a view model created from the incoming
 * McsMessage. The constructor starts the load, builds the three entry cells as fields, and lays
 * out a scrolling form over a sticky bar with the basket and the next button. It then hooks up two
 * observers: a change of ShowFloorEntry calls SetFocus, and a change in focus of the
 * additional-information input calls OpenSize. While IsBusy is true, a spinner replaces both the
 * form and the bar. Several cards and entries show only once collection slots are available or a
 * collection location is chosen.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms.Cells;
using EntryCell = RenveRio.Mobile.Ui.Controls.InputForms.Cells.EntryCell;
using RenveRio.Mobile.Ui.Controls.Payment;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using ReactiveUI;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

/// <summary>
/// Configuration of a pick-at-home order for a parcel: collection address, date, place, sender,
/// size and e-mail. The basket and the next button stay at the bottom; next leads to the order
/// summary.
/// </summary>
public class McsPickAtHomeOrderPage : BaseMcsPage<McsPickAtHomeOrderViewModel>
{
    /// <summary>
    /// Kept as fields because SetFocus and OpenSize query their visibility and focus after
    /// construction.
    /// </summary>
    private readonly EntryCell _floorOrAppartmentNumberEntry;
    /// <summary>
    /// Wrapped in its own stack, whose visibility follows SelectedColletionLocation. SetFocus falls
    /// back to this cell, and changes in focus of its input drive OpenSize.
    /// </summary>
    private readonly EntryCell _additionalInformationEntry;
    /// <summary>
    /// Added directly as the last child of the form, with no wrapping stack, so it shows whenever
    /// the form does.
    /// </summary>
    private readonly EntryCell _emailEntry;

    /// <summary>
    /// The message is passed straight to the view model; the page itself does not read it.
    /// </summary>
    public McsPickAtHomeOrderPage(IServiceProvider serviceProvider, McsMessage message) : base(serviceProvider)
    {
        // The entry cells below are handed the view model's child entry view models, so the view
        // model must exist first.
        ViewModel = new McsPickAtHomeOrderViewModel(serviceProvider, message);
        // Subscribing is what runs the ReactiveCommand. The load starts before any control exists,
        // and its result is not used here; the page reacts to it only through bindings.
        ViewModel.LoadCommand.Execute().Subscribe();

        // The title is a fixed translation, not a binding, so it does not change with the loaded
        // data.
        Title = TranslationService.Translate("McsPickAtHomePageTitle");

        // InputText is bound with ViewModel as explicit source, so the binding does not rely on
        // the page's binding context. The cells are created before the layout because both the
        // layout and SetFocus refer to these same instances.
        _floorOrAppartmentNumberEntry = new EntryCell(serviceProvider,
            ViewModel.FloorOrAppartmentNumberEntryViewModel, true)
        .Bind(EntryCell.InputTextProperty, nameof(ViewModel.FloorOrAppartmentNumber), source: ViewModel);
        // Same pattern for the additional-information cell. Its Input is the control whose
        // IsFocused the constructor observes at the end.
        _additionalInformationEntry = new EntryCell(serviceProvider,
            ViewModel.AdditionalInformationEntryViewModel, true)
        .Bind(EntryCell.InputTextProperty, nameof(ViewModel.AdditionalInformation), source: ViewModel);
        // The e-mail cell binds Email in the same way, with its own child entry view model from
        // ViewModel.
        _emailEntry = new EntryCell(serviceProvider,
            ViewModel.EmailEntryViewModel, true)
        .Bind(EntryCell.InputTextProperty, nameof(ViewModel.Email), source: ViewModel);

        // A star row for the scrolling form and an auto row for the sticky bar, with no spacing,
        // so the bar sits directly under the scroll view.
        Content = new Grid
        {
            RowDefinitions = Rows.Define(Star, Auto),
            RowSpacing = 0,
            Children =
            {
                new PostScrollView
                {
                    // Fill in both directions lets the scroll view take the whole star row.
                    HorizontalOptions = LayoutOptions.Fill,
                    VerticalOptions = LayoutOptions.Fill,
                    Content = new VerticalStackLayout
                    {
                        Margin = new Thickness(16),
                        Children =
                        {
                            new WaitSpinner(150, 40)
                            {
                                // The spinner runs all the time, and only its IsBusy visibility
                                // matters. The form stack and the sticky bar use the same property
                                // through InvertedBoolConverter, so while busy neither the inputs
                                // nor the next button can be reached.
                                IsRunning = true,
                                VerticalOptions = LayoutOptions.Start
                            }
                            .Bind(IsVisibleProperty, nameof(ViewModel.IsBusy)),

                            new VerticalStackLayout
                            {
                                Children =
                                {
                                    new CardView(ServiceProvider)
                                    {
                                        // Visibility rules of the cards below: with no collection
                                        // slots, the info view shows and the date and place cards
                                        // hide. The floor entry needs both ShowFloorEntry and
                                        // HasCollectionSlotsAvailable, so ShowFloorEntry true with
                                        // no slots still hides it. The additional-information
                                        // entry shows once SelectedColletionLocation is not null.
                                        // Each card's IsComplete comes from a view model flag or a
                                        // not-null check.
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
                                    .Bind(CardView.IsCompleteProperty, nameof(ViewModel.SenderAddressValidAndComplete)),

                                    new CardView(ServiceProvider, new Thickness(16, 16, 16, 10))
                                    {
                                        IconCommandGlyph = "´",
                                        ShowIsCompletedGlyph = false,
                                    }
                                    .Bind(CardView.IconCommandProperty, nameof(ViewModel.PickAtHomeSizeCommand))
                                    .Bind(CardView.TitleProperty, nameof(ViewModel.SizeTitle))
                                    .Bind(CardView.GlyphAccessibleTextProperty, nameof(ViewModel.SizeTitle))
                                    .Bind(CardView.IsCompleteProperty, nameof(ViewModel.SelectedSize), converter: new IsNotNullConverter()),

                                    new InfoTextButtonView(serviceProvider)
                                    {
                                        Margin = new Thickness(8, 8, 8, 16),
                                        Text = TranslationService.Translate("McsPickAtHomeSizeInfoButton")
                                    }
                                    .Bind(InfoTextButtonView.ClickedCommandProperty, nameof(ViewModel.SizeInfoCommand)),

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

                                    _emailEntry
                                }
                            }.Bind(IsVisibleProperty, nameof(ViewModel.IsBusy), converter: new InvertedBoolConverter())
                        }
                    }
                }.Row(0),

                new StickyButtonView
                {
                    Margin = new Thickness(0, 8, 0, 0),
                    Content = new Grid
                    {
                        RowSpacing = 0,
                        ColumnSpacing = 0,
                        RowDefinitions = Rows.Define(Auto),
                        ColumnDefinitions = Columns.Define(Auto, Star),
                        Children =
                        {
                            new PaymentBasketView(serviceProvider)
                            {
                                // The basket sits in the auto column left of the button, and its
                                // right margin leaves 8 points between them. When
                                // PaymentBasketViewModel is null, the basket is hidden, the auto
                                // column shrinks to nothing and the button fills the whole bar.
                                Margin = new Thickness(0, 0, 8, 0),
                            }
                                .Column(0)
                                .Row(0)
                                .Bind(PaymentBasketView.ViewModelProperty, nameof(ViewModel.PaymentBasketViewModel))
                                .Bind(IsVisibleProperty, nameof(ViewModel.PaymentBasketViewModel), converter: new IsNotNullConverter()),
                            new PrimaryButton(ServiceProvider)
                            {
                                Text = TranslationService.Translate("McsNext"),
                                HorizontalOptions = LayoutOptions.Fill,
                            }
                                .Column(1)
                                .Row(0)
                                .Bind(Button.CommandProperty, nameof(ViewModel.NextCommand))
                                .Bind(PrimaryButton.IsEnabledProperty, nameof(ViewModel.IsInputValid)),
                        }
                    }
                }.Row(1).Bind(IsVisibleProperty, nameof(ViewModel.IsBusy), converter: new InvertedBoolConverter())
            }
        };

        // When the floor entry appears or disappears, focus moves to the first visible entry.
        this.ObservableForProperty(x => x.ViewModel.ShowFloorEntry).Subscribe(_ => SetFocus());
        // OpenSize acts only when the additional-information input loses focus.
        this.ObservableForProperty(x => x._additionalInformationEntry.Input.IsFocused).Subscribe(_ => OpenSize());
    }

    /// <summary>
    /// Called by the ShowFloorEntry observer. A null ViewModel makes the comparison null == false,
    /// which is false, so nothing gets focused.
    /// </summary>
    public void SetFocus()
    {
        // The form is hidden while busy, so focusing an entry then would have no effect.
        if (ViewModel?.IsBusy == false)
        {
            // The floor cell's own IsVisible stays true, because the visibility binding sits on
            // the stack that wraps it; the parent test tells whether the cell is really shown.
            // Example: ShowFloorEntry true but no slots leaves the cell visible and its parent
            // hidden, so focus moves on to additional information.
            if (_floorOrAppartmentNumberEntry.IsVisible &&
                _floorOrAppartmentNumberEntry.Parent is VisualElement { IsVisible: true })
            {
                // The floor field takes precedence over additional information because it comes
                // first in the form.
                _floorOrAppartmentNumberEntry.Focus();
                // Returning stops the next check from moving focus on to the
                // additional-information field.
                return;
            }

            // Reached when the floor cell is not visible, or when it is but its wrapping stack is
            // hidden.
            if (_additionalInformationEntry.IsVisible)
                _additionalInformationEntry.Focus();
        }
    }

    /// <summary>
    /// Opens the size picker after the user leaves the additional-information field while no size
    /// has been chosen yet, which the size card title shows as the "choose size" prompt.
    /// </summary>
    public void OpenSize()
    {
        // Both conditions must hold: the input has just lost focus, and the size card title still
        // equals the translated McsPickAtHomeOrderChooseSize text. Gaining focus fires the
        // observer too, but it fails the first check. Once the title differs from that text,
        // leaving the field opens nothing. A null ViewModel makes the comparison false.
        if (_additionalInformationEntry.Input.IsFocused == false &&
            ViewModel?.SizeTitle == TranslationService.Translate("McsPickAtHomeOrderChooseSize"))
            ViewModel?.PickAtHomeSizeCommand.Execute().Subscribe();
    }
}
