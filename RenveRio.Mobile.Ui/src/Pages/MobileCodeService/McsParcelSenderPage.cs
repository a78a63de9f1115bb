/*
 * Builds the sender address form for a parcel: a person/company toggle, name and company entries,
 * an address-additional entry, a Plz4-and-City row, a Street-and-Housenumber row, and a save
 * button enabled by the view model's IsInputValid. The constructor creates the
 * McsParcelSenderViewModel from the passed message, builds every control against it, and then
 * wires the dropdowns, the keyboard focus order and the reactive bindings, in that order. When the
 * view model's AddressCheckerEnabled is true, throttled typing in the address entries becomes
 * AddressSearch parameters on two DropDownTableViews. Their suggestion counts show or hide the
 * dropdowns and switch entry validators, and a picked suggestion is passed to UpdateAddress. When
 * it is false, the entries are plain inputs chained by focus behaviors.
 */
using System.Collections.ObjectModel;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using ReactiveUI;
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;

using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Models.AddressChecker;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using RenveRio.Mobile.Ui.Controls;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.InputForms.Cells;
using EntryCell = RenveRio.Mobile.Ui.Controls.InputForms.Cells.EntryCell;
using RenveRio.Mobile.Ui.Controls.InputForms;
using RenveRio.Mobile.Ui.Resources.Styles;
using McsParcelSenderViewModel = RenveRio.Mobile.ViewModel.Pages.MobileCodeService.McsParcelSenderViewModel;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;
/// <summary>
/// Members used here but not declared here, such as ServiceProvider, TranslationService, ViewModel,
/// Dispatcher and SubscriptionDisposables, are inherited through BaseMcsPage.
/// </summary>
public class McsParcelSenderPage : BaseMcsPage<McsParcelSenderViewModel>
{
    /// <summary>
    /// One label is shared by the Plz4 and City cells: both receive it as their error label, and it
    /// spans both grid columns beneath them.
    /// </summary>
    private readonly Label Plz6AndLocationErrorLabel;
    /// <summary>
    /// One label is shared in the same way by the Street and Housenumber cells, spanning both
    /// columns under that row.
    /// </summary>
    private readonly Label StreetAndHouseNrErrorLabel;

    private readonly EntryCell CompanyNameEntry;
    private readonly EntryCell CompanyAdditionalEntry;
    private readonly EntryCell FirstnameEntry;
    private readonly EntryCell LastnameEntry;
    private readonly EntryCell AddressAdditionalEntry;
    private readonly EntryCell Plz4Entry;
    private readonly EntryCell CityEntry;
    private readonly EntryCell StreetEntry;
    private readonly EntryCell HousenumberEntry;

    /// <summary>
    /// The Value of each option is what flows into IsSenderCompany: false for the private-person
    /// option and true for the company option.
    /// </summary>
    private readonly SegmentedButtonsView TypeOfPersonTabbarView;
    /// <summary>
    /// Receives searches typed into Plz4 or City. It starts hidden, and in this class it becomes
    /// visible only when a suggestion count above one arrives.
    /// </summary>
    private DropDownTableView ZipOrCityDropDown { get; set; }
    /// <summary>
    /// Receives searches from both the Street and the Housenumber inputs, and is sized and hidden
    /// the same way as ZipOrCityDropDown.
    /// </summary>
    private DropDownTableView StreetDropDown { get; set; }

    public McsParcelSenderPage(IServiceProvider serviceProvider, McsParcelSenderViewModel.McsParcelSenderMessage message)
        : base(serviceProvider)
    {
        // The error labels must exist before the entry cells that take them as constructor
        // arguments are built.
        Plz6AndLocationErrorLabel = new ErrorLabel();
        StreetAndHouseNrErrorLabel = new ErrorLabel();

        // The view model is created before any cell, because each EntryCell is built from one of
        // its entry view models.
        ViewModel = new McsParcelSenderViewModel(serviceProvider, message);
        Title = message.PageTitle;

        // The SelectedValue binding is two-way, so tapping an option writes false or true back
        // into IsSenderCompany, and changes made in the view model move the selection.
        TypeOfPersonTabbarView = new SegmentedButtonsView(ServiceProvider)
        {
            Options = new ObservableCollection<SegmentedButtonOption>() {
                new SegmentedButtonOption { Description = TranslationService.Translate("McsParcelAddressFormPrivatePerson"), Value = false },
                new SegmentedButtonOption { Description = TranslationService.Translate("McsParcelAddressFormCompany"), Value = true }
            },
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Center
        }
        .Bind(SegmentedButtonsView.SelectedValueProperty, nameof(ViewModel.IsSenderCompany), BindingMode.TwoWay);

        CompanyNameEntry = new EntryCell(serviceProvider, ViewModel.CompanyNameEntryViewModel)
#pragma warning disable MVVMTK0034 // Direct field reference to [ObservableProperty] backing field
        .Bind(EntryCell.InputTextProperty, nameof(ViewModel.CompanyName), source: this.ViewModel);
#pragma warning restore MVVMTK0034 // Direct field reference to [ObservableProperty] backing field
        CompanyAdditionalEntry = new EntryCell(serviceProvider, ViewModel.CompanyAdditionalEntryViewModel)
#pragma warning disable MVVMTK0034 // Direct field reference to [ObservableProperty] backing field
        .Bind(EntryCell.InputTextProperty, "CompanyAddition", source: this.ViewModel);
#pragma warning restore MVVMTK0034 // Direct field reference to [ObservableProperty] backing field
        FirstnameEntry = new EntryCell(serviceProvider, ViewModel.FirstnameEntryViewModel)
#pragma warning disable MVVMTK0034 // Direct field reference to [ObservableProperty] backing field
        .Bind(EntryCell.InputTextProperty, nameof(ViewModel.Firstname), source: this.ViewModel);
#pragma warning restore MVVMTK0034 // Direct field reference to [ObservableProperty] backing field
        LastnameEntry = new EntryCell(serviceProvider, ViewModel.LastnameEntryViewModel)
#pragma warning disable MVVMTK0034 // Direct field reference to [ObservableProperty] backing field
        .Bind(EntryCell.InputTextProperty, nameof(ViewModel.Lastname), source: this.ViewModel);
#pragma warning restore MVVMTK0034 // Direct field reference to [ObservableProperty] backing field
        AddressAdditionalEntry = new EntryCell(serviceProvider, ViewModel.AddressAdditionalEntryViewModel)
#pragma warning disable MVVMTK0034 // Direct field reference to [ObservableProperty] backing field
        .Bind(EntryCell.InputTextProperty, "Additional", source: this.ViewModel);
#pragma warning restore MVVMTK0034 // Direct field reference to [ObservableProperty] backing field
        // Plz4 opens a numeric keyboard and reports its errors to the shared zip/city label.
        Plz4Entry = new EntryCell(serviceProvider, ViewModel.PlzEntryViewModel, true, Plz6AndLocationErrorLabel, null, Microsoft.Maui.Keyboard.Numeric)
#pragma warning disable MVVMTK0034 // Direct field reference to [ObservableProperty] backing field
        .Bind(EntryCell.InputTextProperty, nameof(ViewModel.Plz4), source: this.ViewModel);
#pragma warning restore MVVMTK0034 // Direct field reference to [ObservableProperty] backing field
        CityEntry = new EntryCell(serviceProvider, ViewModel.CityEntryViewModel, errorLabel: Plz6AndLocationErrorLabel)
#pragma warning disable MVVMTK0034 // Direct field reference to [ObservableProperty] backing field
        .Bind(EntryCell.InputTextProperty, nameof(ViewModel.City), source: this.ViewModel);
#pragma warning restore MVVMTK0034 // Direct field reference to [ObservableProperty] backing field

        ZipOrCityDropDown = new DropDownTableView(serviceProvider)
        {
            HeightRequest = 140,
            IsVisible = false
        };

        StreetEntry = new EntryCell(serviceProvider, ViewModel.StreetEntryViewModel, errorLabel: StreetAndHouseNrErrorLabel)
#pragma warning disable MVVMTK0034 // Direct field reference to [ObservableProperty] backing field
        .Bind(EntryCell.InputTextProperty, nameof(ViewModel.Street), source: this.ViewModel);
#pragma warning restore MVVMTK0034 // Direct field reference to [ObservableProperty] backing field
        // Housenumber is the last input in the focus chain, so its return key is set to Done.
        HousenumberEntry = new EntryCell(serviceProvider, ViewModel.HouseNumberEntryViewModel, false, StreetAndHouseNrErrorLabel, null, null, ReturnType.Done)
#pragma warning disable MVVMTK0034 // Direct field reference to [ObservableProperty] backing field
        .Bind(EntryCell.InputTextProperty, nameof(ViewModel.Housenumber), source: this.ViewModel);
#pragma warning restore MVVMTK0034 // Direct field reference to [ObservableProperty] backing field

        StreetDropDown = new DropDownTableView(serviceProvider)
        {
            HeightRequest = 140,
            IsVisible = false
        };

        // Row 0 takes the remaining height for the scrolling form, and row 1 sizes to the save
        // button, which therefore stays below the scroll area.
        Content =
 new Grid
 {
     RowSpacing = 0,
     RowDefinitions = Rows.Define(Star, Auto),

     Children =
     {
         new PostScrollView
         {
             // Top to bottom the stack holds the following. First the import buttons, then the
             // toggle. The company entries follow, visible while IsSenderCompany is true, then the
             // first and last name entries, visible while ShowFirstAndLastname is true. Next come
             // the Plz4:City row at widths 1:3 and the Street:Housenumber row at widths 2:1, each
             // followed by its error label and dropdown spanning both columns. After that is a
             // not-found label shown while AddressCheckerStatus equals AddressSchouldBeValid. Last
             // is a 140-high spacer matching the dropdowns' HeightRequest.
             Content = new VerticalStackLayout
             {
                 HorizontalOptions = LayoutOptions.Fill,
                 VerticalOptions = LayoutOptions.Fill,
                 Margin = 16,

                 Children =
                 {
                     new Grid {
                         // The left column holds the KLP profile button and its loading spinner,
                         // shown only when IsSenderCompany is false, via InvertedBoolConverter.
                         // The right column holds the contacts import button, which is always
                         // shown.
                         ColumnDefinitions = Columns.Define(Star, Star),
                         Children =
                         {
                             new HorizontalStackLayout {
                                 Children = {
                                     new PostIconButton
                                     {
                                         WidgetBackgroundColor = Microsoft.Maui.Graphics.Colors.Transparent,
                                         VerticalOptions = LayoutOptions.Center,
                                         HorizontalOptions = LayoutOptions.Start,
                                         Text = TranslationService.Translate("McsParcelAddressFromKlpProfile"),
                                         Glyph = "8",
                                         GlyphSize = 30,
                                         SemanticDescription = TranslationService.Translate("A11YMcsParcelAddressFromKlpProfile")
                                     }.Bind(PostIconButton.CommandProperty, nameof(McsParcelSenderViewModel.UseKlpAddressCommand)),
                                     new HorizontalStackLayout {
                                         Children = {
                                             new WaitSpinner(30, 10)
                                                 .Bind(VisualElement.IsVisibleProperty, nameof(McsParcelSenderViewModel.IsLoadingKlpAddress))
                                         }
                                     }
                                 }
                             }.Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.IsSenderCompany), converter: new InvertedBoolConverter()).Column(0),
                             new PostIconButton
                             {
                                 WidgetBackgroundColor = Microsoft.Maui.Graphics.Colors.Transparent,
                                 VerticalOptions = LayoutOptions.Center,
                                 HorizontalOptions = LayoutOptions.End,
                                 Text = TranslationService.Translate("McsParcelAddressFromContacts"),
                                 Glyph = "T",
                                 GlyphSize = 30,
                                 SemanticDescription = TranslationService.Translate("A11YMcsParcelAddressFromContacts")
                             }.Bind(PostIconButton.CommandProperty, nameof(McsParcelSenderViewModel.ImportContactCommand)).Column(1)
                         }
                     },
                     TypeOfPersonTabbarView,
                     new VerticalStackLayout
                     {
                         Children = { CompanyNameEntry, CompanyAdditionalEntry }
                     }.Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.IsSenderCompany)),
                     new VerticalStackLayout
                     {
                         Children = { FirstnameEntry, LastnameEntry }
                     }.Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.ShowFirstAndLastname)),
                     AddressAdditionalEntry,
                     new Grid
                     {
                         RowDefinitions = Rows.Define(Auto, Auto, Auto),
                         ColumnDefinitions = Columns.Define(Star, new GridLength(3, GridUnitType.Star)),
                         RowSpacing = 0,
                         Children =
                         {
                             Plz4Entry.Column(0).Row(0),
                             CityEntry.Column(1).Row(0),
                             Plz6AndLocationErrorLabel?.Row(1).Column(0, 2),
                             ZipOrCityDropDown.Row(2).Column(0, 2)
                         }
                     },
                     new Grid
                     {
                         RowDefinitions = Rows.Define(Auto, Auto, Auto),
                         ColumnDefinitions = Columns.Define(new GridLength(2, GridUnitType.Star), new GridLength(1, GridUnitType.Star)),
                         RowSpacing = 0,
                         Children =
                         {
                             StreetEntry.Column(0).Row(0),
                             HousenumberEntry.Column(1).Row(0),
                             StreetAndHouseNrErrorLabel?.Row(1).Column(0, 2),
                             StreetDropDown.Row(2).Column(0, 2)
                         }
                     },
                     new ErrorLabel {
                         BackgroundColor = AppColors.White,
                         TextColor = Microsoft.Maui.Graphics.Color.FromRgb(165, 23, 40),
                         Text = TranslationService.Translate("PlzSearchAddressNotFound")
                     }.Bind(VisualElement.IsVisibleProperty, nameof(ViewModel.AddressCheckerStatus),
                        converter: new EnumToBoolConverter(), converterParameter: AddressCheckerStatus.AddressSchouldBeValid),
                     new VerticalStackLayout{
                         HeightRequest = 140
                     }
                 }
             }
         }.Row(0),

         new PrimaryButton(ServiceProvider)
         {
             Text = TranslationService.Translate("McsSave"),
             HorizontalOptions = LayoutOptions.Fill,
             VerticalOptions = LayoutOptions.End,
             Margin = 16
         }.Bind(Microsoft.Maui.Controls.Button.CommandProperty, nameof(ViewModel.SaveCommand))
         .Bind(Microsoft.Maui.Controls.Button.IsEnabledProperty, nameof(ViewModel.IsInputValid)).Row(1)
     }
 };

        // These calls must come after Content is built, because they attach handlers to the cells
        // and dropdowns created above.
        SetupDropdowns();
        SetupKeyboard();
        SetupBindings();
    }

    /// <summary>
    /// Links view-model state to the cells, and when the address checker is enabled, turns typing
    /// in the address entries into dropdown searches.
    /// </summary>
    protected void SetupBindings()
    {
        // WhenAnyValue emits the current value first, so the required flags on the first and last
        // name entries are set immediately, not only after the toggle changes.
        ViewModel
            .WhenAnyValue(vm => vm.IsSenderCompany)
            .Subscribe(IsRecipientCompanyChanged)
            .DisposeWith(SubscriptionDisposables);

        if (ViewModel?.AddressCheckerEnabled ?? false)
        {
            // When the checker reports AddressValid, the Firstname, Lastname, Plz4, City and
            // Street cells re-run their validators so their error state is recomputed. The
            // Housenumber cell is not re-validated here.
            ViewModel
                .WhenAnyValue(x => x.AddressCheckerStatus)
                .Where(x => x == AddressCheckerStatus.AddressValid)
                .Subscribe(_ =>
                {
                    FirstnameEntry?.ViewModel?.Validate();
                    LastnameEntry?.ViewModel?.Validate();
                    Plz4Entry?.ViewModel?.Validate();
                    CityEntry?.ViewModel?.Validate();
                    StreetEntry?.ViewModel?.Validate();
                })
                .DisposeWith(SubscriptionDisposables);

            // Throttle waits for 250 ms without a change before passing on the house number text.
            // Buffer(2, 1) then pairs each settled value with the one before it, so nothing is
            // emitted until there are two values. The length filter keeps only growth: "1" to "12"
            // passes, while "12" to "1" is dropped, so deleting characters never starts a search.
            this
                .WhenAnyValue(x => x.HousenumberEntry.ViewModel.EntryText)
                .Throttle(TimeSpan.FromMilliseconds(250))
                .Buffer(2, 1)
                .Select(b => new { Previous = b[0] ?? string.Empty, Current = b[1] ?? string.Empty })
                .Where(x => x.Previous.Length < x.Current.Length)
                .ObserveOn(ReactiveUI.RxApp.MainThreadScheduler)
                .Subscribe(houseNumber =>
                {
                    // A search is sent only while the house number input has focus and the Plz4,
                    // City and Street texts are all non-empty.
                    if (HousenumberEntry.Input.IsFocused)
                    {
                        if (!string.IsNullOrEmpty(Plz4Entry.ViewModel.EntryText))
                        {
                            if (!string.IsNullOrEmpty(CityEntry?.ViewModel?.EntryText))
                            {
                                if (!string.IsNullOrEmpty(StreetEntry?.ViewModel?.EntryText))
                                {
                                    string currentlyEnteredHouseNr = houseNumber.Current;
                                    // The first run of digits is the number and the rest is the
                                    // addition. For example, "12a" gives the number "12" and, by
                                    // slicing from index 2, the addition "a".
                                    string specifiedHouseNr = System.Text.RegularExpressions.Regex.Match(currentlyEnteredHouseNr, "\\d+", System.Text.RegularExpressions.RegexOptions.None, Constants.RegexTimeoutInSeconds).Value;
                                    string specifiedAddition = currentlyEnteredHouseNr[specifiedHouseNr.Length..];

                                    // The street dropdown is reused here to offer suggestions for
                                    // the full address, including the house number.
                                    StreetDropDown.ViewModel.CurrentSearchParameter = new AddressSearch(Plz4Entry.ViewModel.EntryText, CityEntry.ViewModel.EntryText, StreetEntry.ViewModel.EntryText, specifiedHouseNr, specifiedAddition);
                                }
                            }
                        }
                    }
                });

            // This is the same throttle and pairing as the house number pipeline, so only growth
            // of the Street text leads to a search.
            this
                .WhenAnyValue(x => x.StreetEntry.ViewModel.EntryText)
                .Throttle(TimeSpan.FromMilliseconds(250))
                .Buffer(2, 1)
                .Select(b => new { Previous = b[0] ?? string.Empty, Current = b[1] ?? string.Empty })
                .Where(x => x.Previous.Length < x.Current.Length && !x.Previous.Equals(x.Current))
                .ObserveOn(ReactiveUI.RxApp.MainThreadScheduler)
                .Subscribe(streetname =>
                {
                    if (string.IsNullOrEmpty(streetname.Current))
                    {
                        HousenumberEntry.ViewModel.EntryText = null;
                    }

                    // Focus is checked so that text written into Street by code while another
                    // input is focused does not start a search. The search uses the current Plz4
                    // and City texts together with the new street text.
                    if (StreetEntry.Input.IsFocused) 
                    {
                        StreetDropDown.ViewModel.CurrentSearchParameter = new AddressSearch(Plz4Entry.ViewModel.EntryText, CityEntry.ViewModel.EntryText, streetname.Current);
                    }
                });

            // Growing Plz4 text clears City and searches by zip alone. Clearing City shortens its
            // text, so the City pipeline's growth filter drops that change, and City's focus check
            // would also stop it.
            this
                .WhenAnyValue(x => x.Plz4Entry.ViewModel.EntryText)
                .Throttle(TimeSpan.FromMilliseconds(250))
                .Buffer(2, 1)
                .Select(b => new { Previous = b[0] ?? string.Empty, Current = b[1] ?? string.Empty })
                .Where(x => x.Previous.Length < x.Current.Length)
                .ObserveOn(ReactiveUI.RxApp.MainThreadScheduler)
                .Subscribe(zip =>
                {
                    if (Plz4Entry.Input.IsFocused)
                    {
                        CityEntry.ViewModel.EntryText = string.Empty;
                        ZipOrCityDropDown.ViewModel.CurrentSearchParameter = new AddressSearch(zip.Current, null, null);
                    }
                });

            // This mirrors the Plz4 pipeline: growing City text clears Plz4 and searches by city
            // alone, and the cleared Plz4 is ignored by its own growth filter.
            this
                .WhenAnyValue(x => x.CityEntry.ViewModel.EntryText)
                .Throttle(TimeSpan.FromMilliseconds(250))
                .Buffer(2, 1)
                .Select(b => new { Previous = b[0] ?? string.Empty, Current = b[1] ?? string.Empty })
                .Where(x => x.Previous.Length < x.Current.Length)
                .ObserveOn(ReactiveUI.RxApp.MainThreadScheduler)
                .Subscribe(city =>
                {
                    if (CityEntry.Input.IsFocused)
                    {
                        Plz4Entry.ViewModel.EntryText = string.Empty;
                        ZipOrCityDropDown.ViewModel.CurrentSearchParameter = new AddressSearch(null, city.Current);
                    }
                });
        }
    }
    /// <summary>
    /// Sets where focus moves when an input's Completed fires, in form order from CompanyName down
    /// to Housenumber.
    /// </summary>
    private void SetupKeyboard()
    {
        SetFocusOnEntryCompletedBehavior.SetNextElement(CompanyNameEntry.Input, CompanyAdditionalEntry.Input);
        SetFocusOnEntryCompletedBehavior.SetNextElement(CompanyAdditionalEntry.Input, FirstnameEntry.Input);
        SetFocusOnEntryCompletedBehavior.SetNextElement(FirstnameEntry.Input, LastnameEntry.Input);
        SetFocusOnEntryCompletedBehavior.SetNextElement(LastnameEntry.Input, AddressAdditionalEntry.Input);
        SetFocusOnEntryCompletedBehavior.SetNextElement(AddressAdditionalEntry.Input, Plz4Entry.Input);
        if (ViewModel?.AddressCheckerEnabled ?? false)
        {
            // With the checker enabled, the address inputs move focus through Completed handlers
            // that call EntryCell.Focus rather than through SetFocusOnEntryCompletedBehavior.
            // These handlers are added once, in the constructor.
            Plz4Entry.Input.Completed += (sender, e) => CityEntry.Focus();
            CityEntry.Input.Completed += (sender, e) => StreetEntry.Focus();
            StreetEntry.Input.Completed += (sender, e) => HousenumberEntry.Focus();
        }
        else
        {
            SetFocusOnEntryCompletedBehavior.SetNextElement(Plz4Entry.Input, CityEntry.Input);
            SetFocusOnEntryCompletedBehavior.SetNextElement(CityEntry.Input, StreetEntry.Input);
            SetFocusOnEntryCompletedBehavior.SetNextElement(StreetEntry.Input, HousenumberEntry.Input);
        }
    }

    /// <summary>
    /// Connects the two dropdowns to the entries. Suggestion counts drive visibility, validators
    /// and the not-found status, and a picked item fills the address and moves focus. None of this
    /// is set up when the checker is disabled.
    /// </summary>
    private void SetupDropdowns()
    {
        if (ViewModel?.AddressCheckerEnabled ?? false)
        {
            SetupDropdownFocus();

            // With a screen reader on, these count handlers are not attached, so the dropdowns
            // never become visible through a count. Picked items and result counts are still
            // handled below.
            if (!PlatformFeatures.IsScreenReaderEnabled())
            {
                // Skip(1) ignores the first emitted count. After that, a count of 3 shows the
                // dropdown and turns the Plz4 and City validators off while the user picks. A
                // count of 1 or 0 hides it and turns them back on, and 0 also sets the not-found
                // status.
                ZipOrCityDropDown.ViewModel?.SuggestionList.CountChanged.Skip(1).Subscribe((Count) =>
                {
                    bool showDropDown = Count > 1;
                    // Visibility and validator changes are queued on the page dispatcher instead
                    // of being applied on the thread that raised the count.
                    Dispatcher.Dispatch(() =>
                    {
                        Plz4Entry?.ViewModel?.ActivateValidator(!showDropDown);
                        CityEntry?.ViewModel?.ActivateValidator(!showDropDown);
                        ZipOrCityDropDown.IsVisible = Count > 1;
                        SetAddressCheckerStatus(Count);
                    });
                });

                StreetDropDown.ViewModel?.SuggestionList.CountChanged.Skip(1).Subscribe((Count) =>
                {
                    // This has the same threshold as the zip/city list, but it switches the Street
                    // and Housenumber validators.
                    bool showDropDown = Count > 1;
                    Dispatcher.Dispatch(() =>
                    {
                        StreetEntry?.ViewModel?.ActivateValidator(!showDropDown);
                        HousenumberEntry?.ViewModel?.ActivateValidator(!showDropDown);
                        StreetDropDown.IsVisible = Count > 1;
                        SetAddressCheckerStatus(Count);
                    });
                });
            }

            // The null filter skips the initial and cleared selections. The house number is
            // cleared before UpdateAddress, so a number from the previous address does not carry
            // over. When the suggestion has no HouseNo, the Housenumber validator is switched on.
            this.WhenAnyValue(x => x.StreetDropDown.ViewModel.ItemSelected).Where(x => x != null).Subscribe(x =>
            {
                HousenumberEntry.ViewModel.EntryText = string.Empty;

                if (string.IsNullOrEmpty(x?.HouseNo))
                {
                    HousenumberEntry.ViewModel.ActivateValidator(true);
                }

                ViewModel?.UpdateAddress(x);
                // The focus check runs after UpdateAddress, so focus moves to Housenumber only if
                // its input is still empty by then.
                Dispatcher.Dispatch(() =>
                {
                    StreetDropDown.IsVisible = false;
                    if (string.IsNullOrEmpty(HousenumberEntry.Input.Text))
                    {
                        HousenumberEntry.Input.Focus();
                    }
                });
            });

            // A zip/city pick updates the address, hides the list and moves on to Street, which is
            // the next field the search flow needs.
            this.WhenAnyValue(x => x.ZipOrCityDropDown.ViewModel.ItemSelected).Where(x => x != null).Subscribe(x =>
            {
                ViewModel?.UpdateAddress(x);
                Dispatcher.Dispatch(() =>
                {
                    ZipOrCityDropDown.IsVisible = false;
                    StreetEntry.Input.Focus();
                });
            });

            // Result counts also reach SetAddressCheckerStatus directly, so an empty search marks
            // the address as not found even when the count handlers above are not attached.
            ZipOrCityDropDown.ViewModel?.SearchResultCount.Subscribe(x =>
            {
                Dispatcher.Dispatch(() =>
                {
                    SetAddressCheckerStatus(x);
                });
            }).DisposeWith(SubscriptionDisposables);

            StreetDropDown.ViewModel?.SearchResultCount.Subscribe(x =>
            {
                Dispatcher.Dispatch(() =>
                {
                    SetAddressCheckerStatus(x);
                });
            }).DisposeWith(SubscriptionDisposables);
        }
    }

    /// <summary>
    /// Focusing a zip or city input hides the street list, and focusing a street or house-number
    /// input hides the zip/city list, so the two dropdowns are never left open together by moving
    /// between rows.
    /// </summary>
    private void SetupDropdownFocus()
    {
        if (ViewModel?.AddressCheckerEnabled ?? false)
        {
            this
                .WhenAnyValue(x => x.Plz4Entry.Input.IsFocused)
                .Subscribe((focus) =>
                {
                    if (focus)
                    {
                        StreetDropDown.IsVisible = false;
                    }
                });
            this
                .WhenAnyValue(x => x.CityEntry.Input.IsFocused)
                .Subscribe((focus) =>
                {
                    if (focus)
                    {
                        StreetDropDown.IsVisible = false;
                    }
                });
            this
                .WhenAnyValue(x => x.StreetEntry.Input.IsFocused)
                .Subscribe((focus) =>
                {
                    if (focus)
                    {
                        ZipOrCityDropDown.IsVisible = false;
                    }
                });
            this
                .WhenAnyValue(x => x.HousenumberEntry.Input.IsFocused)
                .Subscribe((focus) =>
                {
                    if (focus)
                    {
                        ZipOrCityDropDown.IsVisible = false;
                    }
                });
        }
    }

    /// <summary>
    /// Only a count of exactly zero changes the status, to AddressSchouldBeValid. Any other count
    /// leaves the status as it is, so this method never clears the not-found state.
    /// </summary>
    private void SetAddressCheckerStatus(int count)
    {
        if (count == 0 && ViewModel != null)
        {
            ViewModel.AddressCheckerStatus = AddressCheckerStatus.AddressSchouldBeValid;
        }
    }

    /// <summary>
    /// A company sender makes the first and last names optional, and a private sender makes both
    /// required. This runs for every IsSenderCompany value, starting with the initial one.
    /// </summary>
    private void IsRecipientCompanyChanged(bool isRecipientCompany)
    {
        FirstnameEntry.ViewModel.IsRequired = !isRecipientCompany;
        LastnameEntry.ViewModel.IsRequired = !isRecipientCompany;
    }
}
