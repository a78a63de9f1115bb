/*
 * Drives a four-field address form (zip code, town, street, house number) backed by two suggestion
 * dropdowns. Each field's text passes through WhenAndWhen, which throttles typing and keeps only
 * changes in the focused field. The text is then turned into an AddressSearch and handed to the
 * zip/city or street dropdown. Result counts from the dropdowns set Status, dropdown visibility
 * and whether entry validators run. Picking a suggestion writes every field back through
 * UpdateAddress and sets Status to Found, which revalidates the entries. Programmatic writes are
 * flagged by _updateInProgress so the typing pipelines drop them.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Models.AddressChecker;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Validator;
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls;

public partial class AddressCheckerViewModel : BaseViewModel
{
    private readonly IServiceProvider _serviceProvider;

    [Reactive] private ReactiveCommand<Unit, Unit> _clearCommand;
    [Reactive] private AddressCheckerStatus _status;
    [Reactive] private AddressSearch _currentSearch;

    /// <summary>
    /// CurrentFocusedField starts as None, so no typing pipeline lets a value through until the
    /// view sets a focused field.
    /// </summary>
    public enum AddressSearchField
    {
        None = 0,
        ZipCode,
        City,
        Street,
        HouseNumber
    }

    public DropDownTableViewModel StreetNameDropDownViewModel { get; }
    public DropDownTableViewModel ZipOrCityDropDownViewModel { get; }

    public EntryCellViewModel ZipEntryViewModel { get; set; }
    public EntryCellViewModel StreetEntryViewModel { get; set; }
    public EntryCellViewModel HouseNumberEntryViewModel { get; set; }
    public EntryCellViewModel CityEntryViewModel { get; set; }
    public AddressSearchField CurrentFocusedField { get; set; }

    /// <summary>
    /// These values are copied into the validators and entry view models once, in
    /// SetupChildViewModels; changing them after construction does not reach the objects already
    /// built.
    /// </summary>
    public ValidatorParameters ZipCodeValidatorParameters = new()
    {
        IsRequired = false,
        IsActive = true,
        MaxLength = 4,
        ValidateOnFocusLost = true
    };

    public ValidatorParameters TownNameValidatorParameters = new()
    {
        IsRequired = false,
        IsActive = true,
        MaxLength = 35,
        ValidateOnFocusLost = true
    };

    public ValidatorParameters StreetNameValidatorParameters = new()
    {
        IsRequired = false,
        IsActive = true,
        MaxLength = 60,
        ValidateOnFocusLost = true
    };

    public ValidatorParameters HouseNumberValidatorParameters = new()
    {
        IsRequired = false,
        IsActive = true,
        MaxLength = 40,
        ValidateOnFocusLost = true
    };

    [Reactive] private string _streetName = string.Empty;
    [Reactive] private string _houseNumber = string.Empty;
    [Reactive] private string _zipCode = string.Empty;
    [Reactive] private string _townName = string.Empty;

    /// <summary>
    /// True only while UpdateAddress or ClearFields assign the bound properties; WhenAndWhen
    /// samples it per emission so those writes are not treated as typing.
    /// </summary>
    private bool _updateInProgress;

    private readonly IPlatformFeatures _platformFeatures;

    /// <summary>
    /// SetupChildViewModels runs last, so the earlier setup methods refer to the entry view models
    /// only inside callbacks, which read them when a notification arrives.
    /// </summary>
    public AddressCheckerViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();

        ClearCommand = CreateCommandFromTask(ClearFields);

        ZipOrCityDropDownViewModel = new DropDownTableViewModel(serviceProvider);
        StreetNameDropDownViewModel = new DropDownTableViewModel(serviceProvider);

        SetupBindings();
        SetupEvents();
        SetupDropDowns();
        SetupChildViewModels();
    }

    private void SetupChildViewModels()
    {
        var zipValidator = new ZipValidator(_serviceProvider)
        {
            IsRequired = ZipCodeValidatorParameters.IsRequired,
            isActive = ZipCodeValidatorParameters.IsActive,
            MaxLength = ZipCodeValidatorParameters.MaxLength
        };
        ZipEntryViewModel = new EntryCellViewModel(_serviceProvider, TranslationService.Translate("PickAtHomeSenderAddressPLZTitle"),
            this, zipValidator, ZipCodeValidatorParameters.IsRequired,
            ZipCodeValidatorParameters.ValidateOnFocusLost);

        var cityValidator = new StringValidator(_serviceProvider)
        {
            IsRequired = TownNameValidatorParameters.IsRequired,
            isActive = TownNameValidatorParameters.IsActive,
            MaxLength = TownNameValidatorParameters.MaxLength
        };
        CityEntryViewModel = new EntryCellViewModel(_serviceProvider, TranslationService.Translate("PickAtHomeSenderAddressCityTitle"), this, cityValidator,
            TownNameValidatorParameters.IsRequired, TownNameValidatorParameters.ValidateOnFocusLost);

        var streetValidator = new StringValidator(_serviceProvider)
        {
            IsRequired = StreetNameValidatorParameters.IsRequired,
            isActive = StreetNameValidatorParameters.IsActive,
            MaxLength = StreetNameValidatorParameters.MaxLength
        };
        StreetEntryViewModel = new EntryCellViewModel(_serviceProvider, TranslationService.Translate("PickAtHomeSenderAddressStreetTitle"), this, streetValidator,
            StreetNameValidatorParameters.IsRequired, StreetNameValidatorParameters.ValidateOnFocusLost);

        var houseValidator = new StringValidator(_serviceProvider)
        {
            IsRequired = HouseNumberValidatorParameters.IsRequired,
            isActive = HouseNumberValidatorParameters.IsActive,
            MaxLength = HouseNumberValidatorParameters.MaxLength
        };
        HouseNumberEntryViewModel = new EntryCellViewModel(_serviceProvider,
            TranslationService.Translate("PickAtHomeSenderAddressStreetNumberTitle"), this, houseValidator, HouseNumberValidatorParameters.IsRequired,
            HouseNumberValidatorParameters.ValidateOnFocusLost);
    }

    private void SetupBindings()
    {
        // Whenever Status becomes Found, the zip, city and street entries are revalidated; the
        // house number entry is left out.
        this.WhenAnyValue(x => x.Status).ObserveOn(RxApp.MainThreadScheduler)
            .Where(addressCheckerStatus => addressCheckerStatus == AddressCheckerStatus.Found)
            .Subscribe(_ =>
            {
                ZipEntryViewModel.Validate();
                CityEntryViewModel.Validate();
                StreetEntryViewModel.Validate();
            }).DisposeWith(SubscriptionDisposables);
    }

    private void SetupEvents()
    {
        WhenAndWhen(
            whenAnyValue: this.WhenAnyValue(viewModel => viewModel.ZipCode),
            field: AddressSearchField.ZipCode,
            currentValue: CurrentSearch?.ZipCode,
            subscriber: zipCode =>
            {
                zipCode = zipCode.Trim();
                // Clearing TownName here does not run the town pipeline, because that pipeline
                // only passes values while the town field has focus.
                if (string.IsNullOrEmpty(zipCode))
                {
                    TownName = string.Empty;
                    Status = AddressCheckerStatus.Standby;
                    CurrentSearch = null;
                    return;
                }
                // The new search is built from the zip alone, not from the previous CurrentSearch.
                CurrentSearch = new AddressSearch(zipCode);
                ZipOrCityDropDownViewModel.CurrentSearchParameter = CurrentSearch;
            }
        );

        WhenAndWhen(
            whenAnyValue: this.WhenAnyValue(viewModel => viewModel.TownName),
            field: AddressSearchField.City,
            currentValue: CurrentSearch?.TownName,
            subscriber: town =>
            {
                town = town.Trim();
                if (string.IsNullOrEmpty(town))
                {
                    ZipCode = string.Empty;
                    Status = AddressCheckerStatus.Standby;
                    CurrentSearch = null;
                    return;
                }
                CurrentSearch = new AddressSearch(null, town);
                ZipOrCityDropDownViewModel.CurrentSearchParameter = CurrentSearch;
            }
        );

        WhenAndWhen(
            whenAnyValue: this.WhenAnyValue(viewModel => viewModel.StreetName),
            field: AddressSearchField.Street,
            currentValue: CurrentSearch?.StreetName,
            subscriber: street =>
            {
                street = street.Trim();
                // An empty street clears the house number, but the search is reset only when zip
                // and town are blank too. Otherwise it falls through with an empty street, so the
                // street dropdown still gets the zip and town.
                if (string.IsNullOrEmpty(street))
                {
                    HouseNumber = string.Empty;
                    if (string.IsNullOrWhiteSpace(ZipCode)
                        && string.IsNullOrWhiteSpace(TownName))
                    {
                        Status = AddressCheckerStatus.Standby;
                        CurrentSearch = null;
                        return;
                    }
                }
                // Zip and town come from the previous CurrentSearch, not from the ZipCode/TownName
                // properties; e.g. after a search for zip 8000, typing "Main" keeps 8000 alongside
                // street Main.
                CurrentSearch = new AddressSearch(CurrentSearch?.ZipCode, CurrentSearch?.TownName, street);
                StreetNameDropDownViewModel.CurrentSearchParameter = CurrentSearch;
            }
        );

        // currentValue is null here, so the null check is the only value-based filter.
        WhenAndWhen(
            whenAnyValue: this.WhenAnyValue(viewModel => viewModel.HouseNumber),
            field: AddressSearchField.HouseNumber,
            currentValue: null,
            subscriber: houseNumber =>
            {
                var oldDisplayValue = CurrentSearch?.DisplayName;
                // Null never arrives here, but empty or whitespace-only text does and takes the
                // else branch, which rebuilds the search from its current parts.
                if (!string.IsNullOrWhiteSpace(houseNumber))
                {
                    houseNumber = houseNumber.Trim();
                    // The first run of digits becomes the number, and the text after that many
                    // characters becomes the addition. "12b" gives 12 and "b"; "A" has no digits,
                    // so the number is empty and the addition is "A".
                    var houseNo = Regex.Match(houseNumber, @"\d+", RegexOptions.None, Constants.RegexTimeoutInSeconds).Value;
                    var houseNoAddition = houseNumber[houseNo.Length..];
                    CurrentSearch = new AddressSearch(CurrentSearch?.ZipCode, CurrentSearch?.TownName, CurrentSearch?.StreetName, houseNo, houseNoAddition);
                }
                else
                {
                    CurrentSearch = new AddressSearch(CurrentSearch?.ZipCode, CurrentSearch?.TownName, CurrentSearch?.StreetName, CurrentSearch?.HouseNo, CurrentSearch?.HouseNoAddition);
                }

                // CurrentSearch is non-null after both branches, and the street dropdown is only
                // re-queried when the display name changed, so retyping the same number does
                // nothing.
                if (oldDisplayValue == CurrentSearch.DisplayName)
                    return;

                StreetNameDropDownViewModel.CurrentSearchParameter = CurrentSearch;
            }
        );
    }

    private void SetupDropDowns()
    {
        SetupDropDownSubscriptions(
            dropdown: ZipOrCityDropDownViewModel,
            onResultsChange: addressFound =>
            {
                // Validators stay off while suggestions exist and turn on when none are found, so
                // the typed entries are only checked when the lookup finds nothing.
                ZipEntryViewModel.ActivateValidator(!addressFound);
                CityEntryViewModel.ActivateValidator(!addressFound);
            },
            selectedItemObservable: this.WhenAnyValue(p => p.ZipOrCityDropDownViewModel.ItemSelected),
            onItemSelected: addressSearch =>
            {
                UpdateAddress(addressSearch);
                Status = AddressCheckerStatus.Found;
                ZipOrCityDropDownViewModel.IsVisible = false;
            }
        );

        SetupDropDownSubscriptions(
            dropdown: StreetNameDropDownViewModel,
            onResultsChange: addressFound =>
            {
                StreetEntryViewModel.ActivateValidator(!addressFound);
                HouseNumberEntryViewModel.ActivateValidator(!addressFound);
            },
            selectedItemObservable: this.WhenAnyValue(p => p.StreetNameDropDownViewModel.ItemSelected),
            onItemSelected: addressSearch =>
            {
                HouseNumberEntryViewModel.EntryText = string.Empty;

                // The user has pressed enter (or continue) without writing house number
                if (string.IsNullOrEmpty(addressSearch?.HouseNo))
                    HouseNumberEntryViewModel.ActivateValidator(true);

                UpdateAddress(addressSearch);
                Status = AddressCheckerStatus.Found;
                StreetNameDropDownViewModel.IsVisible = false;
            }
        );
    }

    /// <summary>
    /// Only exactly one result counts as Found; zero gives NoMatches and any other count, e.g. 3,
    /// gives Standby.
    /// </summary>
    private void UpdateAddressCheckerStatus(int results)
    {
        Status = results switch
        {
            0 => AddressCheckerStatus.NoMatches,
            1 => AddressCheckerStatus.Found,
            _ => AddressCheckerStatus.Standby
        };
    }

    /// <summary>
    /// Fields are written with the flag set so the typing pipelines skip them, then CurrentSearch
    /// becomes the selection itself. The house number is rejoined: "12" and "b" give "12b", and two
    /// nulls give an empty string.
    /// </summary>
    private void UpdateAddress(AddressSearch address)
    {
        _updateInProgress = true;
        ZipCode = address.ZipCode;
        TownName = address.TownName;
        StreetName = address.StreetName;
        HouseNumber = address.HouseNo + address.HouseNoAddition;
        _updateInProgress = false;
        CurrentSearch = address;
    }

    /// <summary>
    /// Uses the same flag pattern as UpdateAddress; the nulls are also dropped by the null filter
    /// in WhenAndWhen.
    /// </summary>
    private void ClearFields()
    {
        _updateInProgress = true;
        ZipCode = null;
        TownName = null;
        StreetName = null;
        HouseNumber = null;
        Status = AddressCheckerStatus.Standby;
        _updateInProgress = false;
        CurrentSearch = null;
    }

    /// <summary>
    /// The flag is paired with each value before Throttle, so a value written during UpdateAddress
    /// stays marked even though the flag is cleared before the quiet period ends. After the quiet
    /// period only the last value survives, and it passes only if its field has focus, it is
    /// non-null, it differs from currentValue and it was not a programmatic write. currentValue is
    /// read once, when this method is called.
    /// </summary>
    private void WhenAndWhen(IObservable<string> whenAnyValue, AddressSearchField field, string currentValue, Action<string> subscriber)
    {
        whenAnyValue
            .Select(newValue => (newValue, updating: _updateInProgress))
            .Throttle(UserTypingThrottle).ObserveOn(RxApp.MainThreadScheduler)
            .Where(x => field == CurrentFocusedField && x.newValue != null && x.newValue != currentValue && !x.updating)
            .Select(x => x.newValue)
            .Subscribe(subscriber);
    }
        
    private void SetupDropDownSubscriptions(DropDownTableViewModel dropdown, Action<bool> onResultsChange, IObservable<AddressSearch> selectedItemObservable, Action<AddressSearch> onItemSelected)
    {
        // Counts from the dropdown's search only update Status; visibility and validators are
        // handled by the suggestion-list subscription below.
        dropdown.SearchResultCount.ObserveOn(RxApp.MainThreadScheduler).Subscribe(count =>
        {
            UpdateAddressCheckerStatus(count);
        }).DisposeWith(SubscriptionDisposables);

        // With a screen reader on, this subscription is not made, so suggestion counts never
        // toggle visibility or validators here. After the first count is skipped, 1 suggestion
        // keeps the dropdown hidden and sets Found, 3 show it and set Standby, and 0 hides it,
        // turns the validators on and sets NoMatches.
        if (!_platformFeatures.IsScreenReaderEnabled())
            dropdown.SuggestionList.CountChanged
                .ObserveOn(RxApp.MainThreadScheduler)
                .Skip(1)
                .Subscribe(count =>
                {
                    bool addressFound = count > 0;
                    dropdown.IsVisible = count > 1;

                    onResultsChange(addressFound);
                    UpdateAddressCheckerStatus(count);
                });

        // Null selections are filtered out, so onItemSelected always receives an address.
        selectedItemObservable.ObserveOn(RxApp.MainThreadScheduler)
            .Where(addressSearch => addressSearch != null)
            .Subscribe(onItemSelected);
    }
}
