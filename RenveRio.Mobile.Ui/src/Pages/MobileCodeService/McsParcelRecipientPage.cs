/*
 * Builds the parcel recipient address form in code and ties it to a McsParcelRecipientViewModel.
 * The constructor creates the view model, starts its load command and lays out a scrollable form
 * above a sticky bar with the payment basket and the Next button. It then runs SetupDropdowns,
 * SetupKeyboard and SetupBindings. When the view model is a BaseAdressCheckerViewModel with
 * AddressCheckerEnabled, typed zip, city, street and house number text is turned into
 * AddressSearch parameters on two suggestion dropdowns. Suggestion counts show or hide those
 * dropdowns and switch field validators, and picking a suggestion calls UpdateAddress and moves
 * focus. A count of zero sets ViewModel.AddressCheckerStatus to NoEntriesFound, which shows a red
 * error label under the street fields.
 */
using System.Collections.ObjectModel;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Models.AddressChecker;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Controls.InputForms.Cells;
using EntryCell = RenveRio.Mobile.Ui.Controls.InputForms.Cells.EntryCell;
using RenveRio.Mobile.Ui.Controls.Payment;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using ReactiveUI;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

/// <summary>Enter the parcel recipients address details, with autocomplete address check.</summary>
public class McsParcelRecipientPage : BaseMcsPage<McsParcelRecipientViewModel>
{
    /// <summary>
    /// Sender summary card; its edit glyph runs EditSenderCommand, and its completion state and
    /// description come from the view model.
    /// </summary>
    private readonly CardView SenderCardView;
    /// <summary>
    /// Shared by Plz4Entry and CityEntry and placed in row 1 under both, spanning the two columns,
    /// so either field's error shows in one place.
    /// </summary>
    private readonly Label Plz6AndLocationErrorLabel = new ErrorLabel();
    /// <summary>
    /// Shared by StreetEntry and HousenumberEntry in the same way, sitting below both fields across
    /// the street grid.
    /// </summary>
    private readonly Label StreetAndHouseNrErrorLabel = new ErrorLabel();
    private readonly EntryCell CompanyNameEntry;
    private readonly EntryCell CompanyAdditionalEntry;
    private readonly EntryCell FirstnameEntry;
    private readonly EntryCell LastnameEntry;
    private readonly EntryCell AddressAdditionalEntry;
    private readonly EntryCell Plz4Entry;
    private readonly EntryCell CityEntry;
    /// <summary>
    /// Suggestion list for zip or city searches; starts hidden and is only shown by the
    /// suggestion-count subscription in SetupDropdowns.
    /// </summary>
    private DropDownTableView ZipOrCityDropDown { get; set; }
    private readonly EntryCell StreetEntry;
    private readonly EntryCell HousenumberEntry;
    /// <summary>
    /// Suggestion list for street and house number searches; starts hidden and is shown the same
    /// way as ZipOrCityDropDown.
    /// </summary>
    private DropDownTableView StreetDropDown { get; set; }
    /// <summary>
    /// Two-option switch whose selected value is two-way bound to IsRecipientCompany: the
    /// private-person option carries false, the company option true.
    /// </summary>
    private readonly SegmentedButtonsView TypeOfPersonTabbarView;

    /// <summary>Initializes a new instance of the <see cref="McsParcelRecipientPage"/> class.</summary>
    /// <param name="serviceProvider">The service provider.</param>
    /// <param name="message">The MCS message.</param>
    public McsParcelRecipientPage(IServiceProvider serviceProvider, McsMessage message = null)
        : base(serviceProvider)
    {
        // The message is optional and defaults to null; it is handed straight to the view model.
        ViewModel = new McsParcelRecipientViewModel(serviceProvider, message);

        // ReactiveUI commands only run when their result is subscribed to, so the empty Subscribe
        // is what starts the load.
        ViewModel?.LoadCommand.Execute(true).Subscribe();
        Title = TranslationService.Translate("McsParcelRecipientPageTitle");

        // These bindings give no source, so they resolve against the page's binding context rather
        // than against ViewModel directly.
        SenderCardView = new CardView(ServiceProvider)
        {
            Title = TranslationService.Translate("McsParcelSenderTitle"),
            IconCommandGlyph = "Ë",
            GlyphAccessibleText = $"{TranslationService.Translate("McsParcelSenderTitle")} {TranslationService.Translate("Edit")}",
            ShowIsCompletedGlyph = false,
        }
        .Bind(CardView.IsCompleteProperty, nameof(ViewModel.IsSenderCompleted))
        .Bind(CardView.IconCommandProperty, nameof(ViewModel.EditSenderCommand))
        .Bind(CardView.DescriptionProperty, nameof(ViewModel.SenderDescription));

        // Choosing an option writes its Value back to IsRecipientCompany. SetupBindings observes
        // that property to toggle which name fields are required, and the company block below is
        // bound to it for visibility.
        TypeOfPersonTabbarView = new SegmentedButtonsView(ServiceProvider)
        {
            Options = new ObservableCollection<RenveRio.Mobile.ViewModel.Controls.InputForms.SegmentedButtonOption>
            {
                new()
                {
                    // The order of these options sets their order on screen; what the view model
                    // receives depends only on Value.
                    Description = TranslationService.Translate("McsParcelAddressFormPrivatePerson"),
                    Value = false,
                },
                new()
                {
                    Description = TranslationService.Translate("McsParcelAddressFormCompany"),
                    Value = true,
                },
            },
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Center,
            Margin = new Thickness(0, 0, 0, 4),
        }.Bind(SegmentedButtonsView.SelectedValueProperty, nameof(ViewModel.IsRecipientCompany), BindingMode.TwoWay);

        // Each cell gets its own entry view model from the page view model, and its text is bound
        // two ways to the matching page property with ViewModel as explicit source. These entry
        // view models are what the address checker logic reads and writes.
        CompanyNameEntry = new EntryCell(serviceProvider, ViewModel.CompanyNameEntryViewModel, displayOptionalLabel: true, returnType: ReturnType.Next)
            .Bind(EntryCell.InputTextProperty, nameof(ViewModel.CompanyName), source: ViewModel);

        // Shown together with CompanyNameEntry only while IsRecipientCompany is true.
        CompanyAdditionalEntry = new EntryCell(serviceProvider, ViewModel.CompanyAdditionalEntryViewModel, displayOptionalLabel: true, returnType: ReturnType.Next)
            .Bind(EntryCell.InputTextProperty, nameof(ViewModel.CompanyAddition), source: ViewModel);

        // Whether first and last name are required is not fixed here; IsRecipientCompanyChanged
        // sets it from the person type.
        FirstnameEntry = new EntryCell(serviceProvider, ViewModel.FirstnameEntryViewModel, displayOptionalLabel: true, returnType: ReturnType.Next)
            .Bind(EntryCell.InputTextProperty, nameof(ViewModel.Firstname), source: ViewModel);
        // Required only for private recipients, same as FirstnameEntry.
        LastnameEntry = new EntryCell(serviceProvider, ViewModel.LastnameEntryViewModel, displayOptionalLabel: true, returnType: ReturnType.Next)
            .Bind(EntryCell.InputTextProperty, nameof(ViewModel.Lastname), source: ViewModel);
        // Last optional line before the address block; the focus chain in SetupKeyboard goes from
        // here to the zip field.
        AddressAdditionalEntry = new EntryCell(serviceProvider, ViewModel.AddressAdditionalEntryViewModel, displayOptionalLabel: true, returnType: ReturnType.Next)
            .Bind(EntryCell.InputTextProperty, nameof(ViewModel.Additional), source: ViewModel);
        // Numeric keyboard for the zip; its errors appear in the label it shares with CityEntry.
        Plz4Entry = new EntryCell(serviceProvider, ViewModel.PlzEntryViewModel, displayOptionalLabel: true, errorLabel: Plz6AndLocationErrorLabel, keyboard: Keyboard.Numeric, returnType: ReturnType.Next)
            .Bind(EntryCell.InputTextProperty, nameof(ViewModel.Plz4), source: ViewModel);
        // Typing here with the checker enabled clears the zip and starts a city-only search.
        CityEntry = new EntryCell(serviceProvider, ViewModel.CityEntryViewModel, displayOptionalLabel: true, errorLabel: Plz6AndLocationErrorLabel, returnType: ReturnType.Next)
            .Bind(EntryCell.InputTextProperty, nameof(ViewModel.City), source: ViewModel);
        // Fixed 140 height so the list scrolls inside the form; it sits in row 2 of the zip/city
        // grid under the shared error label.
        ZipOrCityDropDown = new DropDownTableView(serviceProvider)
        {
            HeightRequest = 140,
            IsVisible = false,
        };

        // Typing here starts a street search that also uses the current zip and city text.
        StreetEntry = new EntryCell(serviceProvider, ViewModel.StreetEntryViewModel, displayOptionalLabel: true, errorLabel: StreetAndHouseNrErrorLabel, returnType: ReturnType.Next)
            .Bind(EntryCell.InputTextProperty, nameof(ViewModel.Street), source: ViewModel);
        // Last field in the keyboard chain, hence the Done return key; unlike the other cells it
        // passes false for displayOptionalLabel.
        HousenumberEntry = new EntryCell(serviceProvider, ViewModel.HouseNumberEntryViewModel, displayOptionalLabel: false, errorLabel: StreetAndHouseNrErrorLabel, returnType: ReturnType.Done)
            .Bind(EntryCell.InputTextProperty, nameof(ViewModel.Housenumber), source: ViewModel);

        // Same setup as ZipOrCityDropDown, placed under the street and house number error label.
        StreetDropDown = new DropDownTableView(serviceProvider)
        {
            HeightRequest = 140,
            IsVisible = false,
        };

        // Two rows: the star row holds the scrolling form and the auto row holds the sticky Next
        // bar, so the bar stays at the bottom while the form scrolls.
        Content = new Grid
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Fill,
            RowSpacing = 0,
            ColumnSpacing = 0,
            RowDefinitions = Rows.Define(
                Star,
                Auto),
            Children =

                {
                    new ScrollView
                    {
                        // Inside the scroll view, a spinner shows while IsBusy is true and the
                        // whole form shows only while it is false; an empty 200-high stack at the
                        // end adds room below the last field.
                        HorizontalOptions = LayoutOptions.Fill,
                        VerticalOptions = LayoutOptions.Fill,
                        Padding = new Thickness(16),
                        Content = new VerticalStackLayout
                        {
                            HorizontalOptions = LayoutOptions.Fill,
                            VerticalOptions = LayoutOptions.Fill,
                            Children =
                            {
                                new WaitSpinner(150, 40)
                                {
                                    // Always spinning; only its visibility changes, through the
                                    // IsBusy binding.
                                    IsRunning = true,
                                    VerticalOptions = LayoutOptions.Start,
                                }.Bind(IsVisibleProperty, nameof(ViewModel.IsBusy)),
                                new VerticalStackLayout
                                {
                                    VerticalOptions = LayoutOptions.Start,
                                    Children =
                                    {
                                        SenderCardView,
                                        new Grid
                                        {
                                            Margin = new Thickness(0, 16, 0, 0),
                                            RowSpacing = 0,
                                            ColumnSpacing = 0,
                                            ColumnDefinitions = Columns.Define(
                                                Star,
                                                Auto),
                                            Children =
                                            {
                                                new Label
                                                {
                                                    // Title on the left, with a button on the right that
                                                    // runs ImportContactCommand to take the recipient
                                                    // from contacts.
                                                    VerticalOptions = LayoutOptions.Center,
                                                    Style = LabelAppStyleSheet.TitleLargeLabelStyle,
                                                    Text = TranslationService.Translate("McsParcelRecipientTitle"),
                                                }.Column(0),
                                                new PostIconButton
                                                {
                                                    WidgetBackgroundColor = AppColors.Transparent,
                                                    VerticalOptions = LayoutOptions.Center,
                                                    HorizontalOptions = LayoutOptions.End,
                                                    Text = TranslationService.Translate("McsParcelAddressFromContacts"),
                                                    Glyph = "T",
                                                    GlyphSize = 30,
                                                    SemanticDescription = TranslationService.Translate("A11YMcsParcelAddressFromContacts"),
                                                }
                                                    .Column(1)
                                                    .AppThemeColorBinding(PostIconButton.GlyphColorProperty, AppColors.Black60, AppColors.Black20)
                                                    .Bind(WidgetButton.CommandProperty, nameof(ViewModel.ImportContactCommand)),
                                            },
                                        },
                                        TypeOfPersonTabbarView,
                                        new VerticalStackLayout
                                        {
                                            Children =
                                            {
                                                CompanyNameEntry,
                                                CompanyAdditionalEntry,
                                            },
                                        }.Bind(IsVisibleProperty, nameof(ViewModel.IsRecipientCompany)),
                                        FirstnameEntry,
                                        LastnameEntry,
                                        AddressAdditionalEntry,
                                        new Grid
                                        {
                                            RowDefinitions = Rows.Define(
                                                Auto,
                                                Auto,
                                                Auto),
                                            ColumnDefinitions = Columns.Define(
                                                new GridLength(1, GridUnitType.Star),
                                                new GridLength(3, GridUnitType.Star)),
                                            RowSpacing = 0,
                                            Children =
                                            {
                                                Plz4Entry.Column(0).Row(0),
                                                CityEntry.Column(1).Row(0),
                                                Plz6AndLocationErrorLabel?.Row(1).Column(0, 2),
                                                ZipOrCityDropDown.Row(2).Column(0, 2),
                                            },
                                        },
                                        new Grid
                                        {
                                            RowDefinitions = Rows.Define(
                                                Auto,
                                                Auto,
                                                Auto),
                                            ColumnDefinitions = Columns.Define(
                                                new GridLength(2, GridUnitType.Star),
                                                new GridLength(1, GridUnitType.Star)),
                                            RowSpacing = 0,
                                            Children =
                                            {
                                                StreetEntry.Column(0).Row(0),
                                                HousenumberEntry.Column(1).Row(0),
                                                StreetAndHouseNrErrorLabel?.Row(1).Column(0, 2),
                                                StreetDropDown.Row(2).Column(0, 2),
                                            },
                                        },
                                        new ErrorLabel
                                        {
                                            BackgroundColor = AppColors.White,
                                            TextColor = Color.FromRgb(165, 23, 40),
                                            Text = TranslationService.Translate("PlzSearchAddressNotFound"),
                                        }.Bind(
                                            IsVisibleProperty,
                                            nameof(ViewModel.AddressCheckerStatus),
                                            converter: new EnumToBoolConverter(),
                                            converterParameter: AddressCheckerStatus.NoEntriesFound),
                                    },
                                }.Bind(IsVisibleProperty, nameof(ViewModel.IsBusy), converter: new InvertedBoolConverter()),
                                new VerticalStackLayout
                                {
                                    HeightRequest = 200,
                                },
                            },
                        },
                    }.Row(0),
                    new StickyButtonView
                    {
                        Margin = new Thickness(0, 8, 0, 0),
                        Content = new Grid
                        {
                            RowSpacing = 0,
                            ColumnSpacing = 0,
                            RowDefinitions = Rows.Define(
                                Auto),
                            ColumnDefinitions = Columns.Define(
                                Auto,
                                Star),
                            Children =
                                {
                                    new PaymentBasketView(serviceProvider)
                                    {
                                        // The basket is shown only when PaymentBasketViewModel is
                                        // not null. Its right margin spaces it from the Next
                                        // button, which is enabled only while IsInputValid is
                                        // true.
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
                                },
                        },
                    }
                        .Row(1)
                        .Bind(IsVisibleProperty, nameof(ViewModel.IsBusy), converter: new InvertedBoolConverter()),
                },
        };

        // All three setup steps use the entry cells and dropdowns created above, so they run only
        // after the layout has been built.
        SetupDropdowns();
        SetupKeyboard();
        SetupBindings();
    }

    /// <summary>
    /// Setup important bindings.
    /// </summary>
    protected void SetupBindings()
    {
        // WhenAnyValue emits the current value at once, so the required flags on the name fields
        // are already right before the user touches the person switch.
        ViewModel.WhenAnyValue(x => x.IsRecipientCompany)
            .Subscribe(IsRecipientCompanyChanged)
            .DisposeWith(SubscriptionDisposables);

        // Everything below only runs with the address checker on; without it the address fields
        // are plain inputs with no searches.
        if (ViewModel is BaseAdressCheckerViewModel vm && vm.AddressCheckerEnabled)
        {
            // After a suggestion is accepted, the fields it may have filled are validated again so
            // their errors match the new text.
            this.ViewModel
                .WhenAnyValue(x => x.AddressCheckerStatus)
                .Where(x => x == AddressCheckerStatus.AddressSelected)
                .Subscribe(_ =>
                {
                    FirstnameEntry?.ViewModel?.Validate();
                    LastnameEntry?.ViewModel?.Validate();
                    Plz4Entry?.ViewModel?.Validate();
                    CityEntry?.ViewModel?.Validate();
                    StreetEntry?.ViewModel?.Validate();
                }).DisposeWith(SubscriptionDisposables);

            // The throttle waits for a 250 ms pause in typing, and Buffer(2, 1) pairs each value
            // with the one before it. The filter then keeps only growth: for example "1" to "12"
            // searches, while "12" to "1" does not. The main-thread hop is needed because the
            // handler reads focus state and sets dropdown data.
            this.WhenAnyValue(x => x.HousenumberEntry.ViewModel.EntryText)
                .Throttle(TimeSpan.FromMilliseconds(250))
                .Buffer(2, 1)
                .Select(b => new { Previous = b[0] ?? string.Empty, Current = b[1] ?? string.Empty })
                .Where(x => x.Previous.Length < x.Current.Length)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(houseNumber =>
                {
                    // A search starts only while the user is typing in the house number field and
                    // zip, city and street all have text, because the search needs the full
                    // address.
                    if (HousenumberEntry.Input.IsFocused)
                    {
                        if (!string.IsNullOrEmpty(Plz4Entry?.ViewModel?.EntryText))
                        {
                            if (!string.IsNullOrEmpty(CityEntry?.ViewModel?.EntryText))
                            {
                                if (!string.IsNullOrEmpty(StreetEntry?.ViewModel?.EntryText))
                                {
                                    var hNumber = houseNumber.Current;
                                    // Takes the first run of digits as the number and everything
                                    // after that length as the extension. For example "12a" gives
                                    // "12" and "a"; text with no digits gives an empty number and
                                    // the whole text as the extension.
                                    var hNr = Regex.Match(hNumber, "\\d+", RegexOptions.None, Constants.RegexTimeoutInSeconds).Value;
                                    var hNrExtension = hNumber[hNr.Length..];

                                    // Setting CurrentSearchParameter is the only way this page
                                    // asks a dropdown for suggestions; the results come back
                                    // through the count subscriptions in SetupDropdowns.
                                    StreetDropDown.ViewModel.CurrentSearchParameter = new AddressSearch(
                                        Plz4Entry.ViewModel.EntryText,
                                        CityEntry.ViewModel.EntryText,
                                        StreetEntry.ViewModel.EntryText,
                                        hNr,
                                        hNrExtension);
                                }
                            }
                        }
                    }
                });

            // Same throttle and growth filter as for the house number, so deleting street text
            // never starts a search.
            this.WhenAnyValue(x => x.StreetEntry.ViewModel.EntryText)
                .Throttle(TimeSpan.FromMilliseconds(250))
                .Buffer(2, 1)
                .Select(b => new { Previous = b[0] ?? string.Empty, Current = b[1] ?? string.Empty })
                .Where(x => x.Previous.Length < x.Current.Length && !x.Previous.Equals(x.Current))
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(streetname =>
                {
                    // Clears the house number whenever the street text reaches this point empty.
                    if (string.IsNullOrEmpty(streetname.Current))
                    {
                        HousenumberEntry.ViewModel.EntryText = null;
                    }

                    // Street search uses the current zip and city text and leaves the house number
                    // fields null; it runs only while the street field has focus.
                    if (StreetEntry.Input.IsFocused)
                    {
                        StreetDropDown.ViewModel.CurrentSearchParameter = new AddressSearch(
                                        Plz4Entry?.ViewModel?.EntryText,
                                        CityEntry?.ViewModel?.EntryText,
                                        streetname.Current,
                                        null,
                                        null);
                    }
                });

            // Zip text follows the same pattern; growing zip text in the focused zip field starts
            // a zip-only search.
            this.WhenAnyValue(x => x.Plz4Entry.ViewModel.EntryText)
                .Throttle(TimeSpan.FromMilliseconds(250))
                .Buffer(2, 1)
                .Select(b => new { Previous = b[0] ?? string.Empty, Current = b[1] ?? string.Empty })
                .Where(x => x.Previous.Length < x.Current.Length) // Filter zip entries
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(zip =>
                {
                    // Focus check keeps text set by code, such as UpdateAddress after a selection,
                    // from starting a new search.
                    if (Plz4Entry.Input.IsFocused)
                    {
                        // The city is cleared so an older city cannot clash with the new zip. The
                        // city stream sees that change as shorter text, and its filter drops it,
                        // so no city search follows.
                        CityEntry.ViewModel.EntryText = string.Empty;

                        ZipOrCityDropDown.ViewModel.CurrentSearchParameter = new AddressSearch(
                                        zip.Current,
                                        null,
                                        null,
                                        null,
                                        null);
                    }
                });

            // City text works like the zip: growing city text starts a city-only search.
            this.WhenAnyValue(x => x.CityEntry.ViewModel.EntryText)
                .Throttle(TimeSpan.FromMilliseconds(250))
                .Buffer(2, 1)
                .Select(b => new { Previous = b[0] ?? string.Empty, Current = b[1] ?? string.Empty })
                .Where(x => x.Previous.Length < x.Current.Length) // Filter city entries
                .ObserveOn(RxApp.MainThreadScheduler)
                .Subscribe(city =>
                {
                    // Same focus guard as for the zip, so the zip cleared below does not start a
                    // zip search either.
                    if (CityEntry.Input.IsFocused)
                    {
                        // Clearing the zip shortens its text, so the zip pipeline's growth filter
                        // ignores this change.
                        Plz4Entry.ViewModel.EntryText = string.Empty;

                        ZipOrCityDropDown.ViewModel.CurrentSearchParameter = new AddressSearch(
                                        null,
                                        city.Current,
                                        null,
                                        null,
                                        null);
                    }
                });
        }
    }

    /// <summary>
    /// Sets the order in which the keyboard's return key moves focus, from company name down to
    /// house number.
    /// </summary>
    private void SetupKeyboard()
    {
        // These links are set no matter whether the company fields are visible.
        SetFocusOnEntryCompletedBehavior.SetNextElement(CompanyNameEntry.Input, CompanyAdditionalEntry.Input);
        SetFocusOnEntryCompletedBehavior.SetNextElement(CompanyAdditionalEntry.Input, FirstnameEntry.Input);
        SetFocusOnEntryCompletedBehavior.SetNextElement(FirstnameEntry.Input, LastnameEntry.Input);
        SetFocusOnEntryCompletedBehavior.SetNextElement(LastnameEntry.Input, AddressAdditionalEntry.Input);
        SetFocusOnEntryCompletedBehavior.SetNextElement(AddressAdditionalEntry.Input, Plz4Entry.Input);

        // With the checker on, the address fields move focus through Completed handlers that call
        // Focus on the next cell. Without it they use the same behavior as the fields above.
        if (ViewModel is BaseAdressCheckerViewModel vm && vm.AddressCheckerEnabled)
        {
            Plz4Entry.Input.Completed += (sender, e) =>
            {
                CityEntry.Focus();
            };

            CityEntry.Input.Completed += (sender, e) =>
            {
                StreetEntry.Focus();
            };

            StreetEntry.Input.Completed += (sender, e) =>
            {
                HousenumberEntry.Focus();
            };
        }
        else
        {
            // Without the checker, focus moves zip, city, street, house number; house number has
            // no next element.
            SetFocusOnEntryCompletedBehavior.SetNextElement(Plz4Entry.Input, CityEntry.Input);
            SetFocusOnEntryCompletedBehavior.SetNextElement(CityEntry.Input, StreetEntry.Input);
            SetFocusOnEntryCompletedBehavior.SetNextElement(StreetEntry.Input, HousenumberEntry.Input);
        }
    }

    /// <summary>
    /// Wires the two dropdowns: hiding on focus changes, showing by suggestion count, handling
    /// selections and reporting empty results.
    /// </summary>
    private void SetupDropdowns()
    {
        if (ViewModel is BaseAdressCheckerViewModel vm && vm.AddressCheckerEnabled)
        {
            // Runs first so that focusing a field in one address group hides the other group's
            // dropdown.
            SetupDropdownFocus();

            // With a screen reader on, none of the count subscriptions below are made, so this
            // page never shows either dropdown; empty results are still reported through
            // SearchResultCount further down.
            if (!PlatformFeatures.IsScreenReaderEnabled())
            {
                // Skip(1) drops the first count emitted. Each later count is handled on the UI
                // thread. For example, a count of 3 shows the list and turns the zip and city
                // validators off. A count of 1 hides it and turns them on, and 0 also sets
                // NoEntriesFound.
                this.ZipOrCityDropDown.ViewModel?
                    .SuggestionList.CountChanged
                    .Skip(1)
                    .Subscribe(Count =>
                    {
                        var showDropDown = Count > 1;

                        this.Dispatcher.Dispatch(() =>
                        {
                            Plz4Entry?.ViewModel?.ActivateValidator(!showDropDown);
                            CityEntry?.ViewModel?.ActivateValidator(!showDropDown);

                            this.ZipOrCityDropDown.IsVisible = Count > 1;

                            SetAddressCheckerStatus(Count);
                        });
                    });

                // Same rule for street suggestions, switching the street and house number
                // validators instead.
                this.StreetDropDown.ViewModel?
                    .SuggestionList.CountChanged
                    .Skip(1)
                    .Subscribe(Count =>
                    {
                        var showDropDown = Count > 1;

                        this.Dispatcher.Dispatch(() =>
                        {
                            StreetEntry?.ViewModel?.ActivateValidator(!showDropDown);
                            HousenumberEntry?.ViewModel?.ActivateValidator(!showDropDown);

                            this.StreetDropDown.IsVisible = Count > 1;

                            SetAddressCheckerStatus(Count);
                        });
                    });
            }

            // Runs when a street suggestion is picked.
            this.WhenAnyValue(x => x.StreetDropDown.ViewModel.ItemSelected)
                .Where(x => x != null)
                .Subscribe(x =>
                {
                    // The old house number is cleared before UpdateAddress runs, so whatever it
                    // holds afterwards comes from the picked suggestion.
                    HousenumberEntry.ViewModel.EntryText = string.Empty;

                    // A suggestion without a house number turns the house number validator back
                    // on, so the empty field is flagged.
                    if (string.IsNullOrEmpty(x?.HouseNo))
                    {
                        HousenumberEntry.ViewModel.ActivateValidator(true);
                    }

                    this.ViewModel?.UpdateAddress(x);

                    // Runs on the dispatcher after UpdateAddress, so the focus check sees the text
                    // it set; focus moves to the house number only when it is still empty.
                    this.Dispatcher.Dispatch(() =>
                    {
                        this.StreetDropDown.IsVisible = false;

                        if (string.IsNullOrEmpty(HousenumberEntry.Input.Text))
                        {
                            HousenumberEntry.Input.Focus();
                        }
                    });
                });

            // Picking a zip/city suggestion fills the address through the view model, hides the
            // list and moves on to the street field.
            this.WhenAnyValue(x => x.ZipOrCityDropDown.ViewModel.ItemSelected)
                .Where(x => x != null)
                .Subscribe(x =>
                {
                    this.ViewModel?.UpdateAddress(x);

                    this.Dispatcher.Dispatch(() =>
                    {
                        this.ZipOrCityDropDown.IsVisible = false;
                        StreetEntry.Input.Focus();
                    });
                });

            // Result counts from both dropdowns are passed on whether or not a screen reader is
            // on, so an empty search always shows the not-found label.
            this.ZipOrCityDropDown.ViewModel?.SearchResultCount
                .Subscribe(x =>
                {
                    this.Dispatcher.Dispatch(() =>
                    {
                        SetAddressCheckerStatus(x);
                    });
                }).DisposeWith(SubscriptionDisposables);

            this.StreetDropDown.ViewModel?.SearchResultCount
                .Subscribe(x =>
                {
                    this.Dispatcher.Dispatch(() =>
                    {
                        SetAddressCheckerStatus(x);
                    });
                }).DisposeWith(SubscriptionDisposables);
        }
    }

    /// <summary>
    /// Each handler hides the other group's dropdown when its field gains focus: zip or city hides
    /// the street list, and street or house number hides the zip/city list.
    /// </summary>
    private void SetupDropdownFocus()
    {
        if (ViewModel is BaseAdressCheckerViewModel vm && vm.AddressCheckerEnabled)
        {
            // WhenAnyValue emits the current focus at once, and the handler does nothing for
            // false, so only gaining focus has an effect.
            this.WhenAnyValue(x => x.Plz4Entry.Input.IsFocused)
                .Subscribe(focus =>
                {
                    if (focus)
                    {
                        this.StreetDropDown.IsVisible = false;
                    }
                });

            this.WhenAnyValue(x => x.CityEntry.Input.IsFocused)
                .Subscribe(focus =>
                {
                    if (focus)
                    {
                        this.StreetDropDown.IsVisible = false;
                    }
                });

            this.WhenAnyValue(x => x.StreetEntry.Input.IsFocused)
                .Subscribe(focus =>
                {
                    if (focus)
                    {
                        this.ZipOrCityDropDown.IsVisible = false;
                    }
                });

            this.WhenAnyValue(x => x.HousenumberEntry.Input.IsFocused)
                .Subscribe(focus =>
                {
                    if (focus)
                    {
                        this.ZipOrCityDropDown.IsVisible = false;
                    }
                });
        }
    }

    /// <summary>
    /// Only a zero count changes the status; other counts leave it as is, and this page never sets
    /// it back.
    /// </summary>
    private void SetAddressCheckerStatus(int count)
    {
        if (count == 0 && this.ViewModel != null)
        {
            this.ViewModel.AddressCheckerStatus = AddressCheckerStatus.NoEntriesFound;
        }
    }

    /// <summary>
    /// A company recipient makes first and last name optional, and a private one makes them
    /// required; this runs for the first value at startup and on each later change.
    /// </summary>
    private void IsRecipientCompanyChanged(bool isRecipientCompany)
    {
        FirstnameEntry.ViewModel.IsRequired = !isRecipientCompany;
        LastnameEntry.ViewModel.IsRequired = !isRecipientCompany;
    }
}
