/*
 * Backs a modal form where the user enters a parcel sender, either a private person or a company,
 * plus a postal address. The constructor seeds the form from an incoming McsParcelSenderMessage
 * and wires commands, validators and property subscriptions. Edits to the form fields rerun
 * SaveData, which recomputes IsInputValid and so enables or disables SaveCommand; typed text is
 * throttled first. When the address checker is enabled, per-field subscriptions keep CurrentSearch
 * in step with the typed address, while UpdateAddress and UseKlpAddress fill fields in bulk under
 * the UpdateInProgress flag. On save, the result goes back out as a new McsParcelSenderMessage
 * before the modal closes.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.AddressChecker;
using RenveRio.Mobile.Business.Services.AVGK.Dto;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using RenveRio.Mobile.ViewModel.Validator;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using Constants = RenveRio.Mobile.Business.Common.Constants;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
public partial class McsParcelSenderViewModel : BaseMcsPageViewModel
{
    /// <summary>
    /// The message supplies both the initial field values and the AllowCompanyWithPersonName rule
    /// that later shapes what SaveAndClose sends. Everything registered here is disposed through
    /// SubscriptionDisposables, except the property subscriptions further down, which are not added
    /// to it.
    /// </summary>
    public McsParcelSenderViewModel(IServiceProvider serviceProvider, McsParcelSenderMessage message) : base(serviceProvider)
    {
        // Stored before LoadCommand runs, because Load reads every field from it.
        CurrentMessage = message;

        _klpUserService = serviceProvider.GetRequiredService<IKlpUserService>();
        _logger = serviceProvider.GetRequiredService<ILogger<McsParcelSenderViewModel>>();
        _contactPickerService = serviceProvider.GetRequiredService<IContactPickerService>();

        // Every command routes failures to HandleExceptionAsync through ThrownExceptions. Without
        // that subscription, an exception inside a command would surface through ReactiveUI's
        // default error handling instead of the base page's handler.
        LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        PrivatePersonSelectedCommand = ReactiveCommand.Create(PrivatePersonSelected).DisposeWith(SubscriptionDisposables);
        PrivatePersonSelectedCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        CompanySelectedCommand = ReactiveCommand.Create(CompanySelected).DisposeWith(SubscriptionDisposables);
        CompanySelectedCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        ImportContactCommand = ReactiveCommand.CreateFromTask(ImportContact).DisposeWith(SubscriptionDisposables);
        ImportContactCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        ValidateCommand = ReactiveCommand.CreateFromTask(UpdateValidationState).DisposeWith(SubscriptionDisposables);
        ValidateCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        // SaveCommand can execute only while IsInputValid is true, so UpdateValidationState is the
        // single gate for saving.
        SaveCommand = ReactiveCommand.CreateFromTask(SaveAndClose, this.WhenAnyValue(vm => vm.IsInputValid)).DisposeWith(SubscriptionDisposables);
        SaveCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        UseKlpAddressCommand = ReactiveCommand.CreateFromTask(UseKlpAddress).DisposeWith(SubscriptionDisposables);
        // Mirrors the running state of the KLP lookup into IsLoadingKlpAddress, so the UI can show
        // progress without UseKlpAddress managing the flag itself.
        UseKlpAddressCommand.IsExecuting.Subscribe(isExecuting => IsLoadingKlpAddress = isExecuting).DisposeWith(SubscriptionDisposables);
        UseKlpAddressCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        NavigationButtonGlyph = "G";
        // Name fields are required and capped at 35 characters; the company validators below use
        // the same limits.
        FirstnameValidator = new StringValidator(serviceProvider)
        {
            IsRequired = true,
            isActive = true,
            MaxLength = 35
        };
        LastnameValidator = new StringValidator(serviceProvider)
        {
            IsRequired = true,
            isActive = true,
            MaxLength = 35
        };
        CompanyNameValidator = new StringValidator(serviceProvider)
        {
            IsRequired = true,
            isActive = true,
            MaxLength = 35
        };
        CompanyAdditionalValidator = new StringValidator(serviceProvider)
        {
            IsRequired = true,
            isActive = true,
            MaxLength = 35
        };

        // The address addition is optional but may hold up to 65 characters and is checked by a
        // validator type of its own.
        AddressAdditonalValidator = new PoBoxNotAllowedValidator(serviceProvider)
        {
            IsRequired = false,
            isActive = true,
            MaxLength = 65
        };

        StreetValidator = new StringValidator(serviceProvider)
        {
            IsRequired = true,
            isActive = true,
            MaxLength = 60
        };

        HouseNumberValidator = new StringValidator(serviceProvider)
        {
            IsRequired = false,
            isActive = true,
            MaxLength = 40
        };

        CityValidator = new StringValidator(serviceProvider)
        {
            IsRequired = true,
            isActive = true,
            MaxLength = 35
        };
        // The zip validator is capped at 4 characters, matching the four-digit Plz4 field.
        PlzValidator = new ZipValidator(serviceProvider)
        {
            IsRequired = true,
            isActive = true,
            MaxLength = 4
        };

        // Starts Load right away, so the fields fill from CurrentMessage as soon as the page model
        // is built.
        LoadCommand.Execute().Subscribe();
        // WhenAnyValue also fires for the current value, so IsSenderCompanyChanged runs once at
        // startup and sets ShowFirstAndLastname even if the user never switches mode.
        this.WhenAnyValue(vm => vm.IsSenderCompany).ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await IsSenderCompanyChanged());
        // A change in the checker status reruns validation immediately, without the typing
        // throttle, because it comes from code rather than keystrokes. The initial value is
        // skipped.
        this.ObservableForProperty(x => x.AddressCheckerStatus, false, true).Subscribe(async _ => await SaveData());
        // Each text field waits for UserTypingThrottle of quiet before revalidating, then returns
        // to the main thread. A burst of typing in one field therefore triggers a single SaveData
        // call.
        this.ObservableForProperty(x => x.Firstname, false, true).Throttle(UserTypingThrottle).ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());
        this.ObservableForProperty(x => x.Lastname, false, true).Throttle(UserTypingThrottle).ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());
        this.ObservableForProperty(x => x.CompanyName, false, true).Throttle(UserTypingThrottle).ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());
        this.ObservableForProperty(x => x.CompanyAddition, false, true).Throttle(UserTypingThrottle).ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());
        this.ObservableForProperty(x => x.Additional, false, true).Throttle(UserTypingThrottle).ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());
        this.ObservableForProperty(x => x.Plz4, false, true).Throttle(UserTypingThrottle).ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());
        this.ObservableForProperty(x => x.City, false, true).Throttle(UserTypingThrottle).ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());
        this.ObservableForProperty(x => x.Street, false, true).Throttle(UserTypingThrottle).ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());
        this.ObservableForProperty(x => x.Housenumber, false, true).Throttle(UserTypingThrottle).ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());

        // Each entry cell gets a translated label, this page model and the validator for its
        // field. The optional fields (house number, company addition, address addition) pass an
        // extra false argument.
        FirstnameEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormFirstname"), this, FirstnameValidator);
        LastnameEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormLastname"), this, LastnameValidator);
        PlzEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormPlz4"), this, PlzValidator);
        CityEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormCity"), this, CityValidator);
        StreetEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormStreet"), this, StreetValidator);
        HouseNumberEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormHouseNr"), this, HouseNumberValidator, false);
        CompanyNameEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormCompanyName"), this, CompanyNameValidator);
        CompanyAdditionalEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormCompanyAdditional"), this, CompanyAdditionalValidator, false);
        AddressAdditionalEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormAdditional"), this, AddressAdditonalValidator, false);

        // These subscriptions exist only when the address checker is on; without it, CurrentSearch
        // stays at its initial empty value unless UpdateAddress is called.
        if (AddressCheckerEnabled)
        {
            // Null values and changes made during a bulk fill (UpdateInProgress) are ignored, so
            // UpdateAddress and UseKlpAddress can set all fields without each one resetting the
            // others.
            this.WhenAnyValue(x => x.Plz4)
                .Where(x => x is not null && !UpdateInProgress)
                .Subscribe(plz4Value =>
                {
                    // Clearing the zip also clears city, street and house number, because an
                    // address without its zip cannot be checked. CurrentSearch is assigned after
                    // this clearing, so it ends up holding only the zip.
                    if (string.IsNullOrEmpty(plz4Value))
                    {
                        City = string.Empty;
                        Street = string.Empty;
                        Housenumber = string.Empty;
                    }

                    CurrentSearch = new AddressSearch(plz4Value, null, null, null, null);
                });
            // Mirrors the zip rule. An emptied city clears zip, street and house number, and a new
            // city starts a fresh search that carries no zip.
            this.WhenAnyValue(x => x.City)
                .Where(x => x is not null && !UpdateInProgress)
                .Subscribe(cityValue =>
                {
                    if (string.IsNullOrEmpty(cityValue))
                    {
                        Plz4 = string.Empty;
                        Street = string.Empty;
                        Housenumber = string.Empty;
                    }

                    CurrentSearch = new AddressSearch(null, cityValue, null, null, null);
                });
            // A new street keeps the zip and town already in the search but drops any house
            // number, so the number must be matched again.
            this.WhenAnyValue(x => x.Street)
                .Where(x => x is not null && !UpdateInProgress)
                .Subscribe(streetValue =>
                {
                    CurrentSearch = new AddressSearch(CurrentSearch.ZipCode, CurrentSearch.TownName, streetValue, null, null);
                });
            // Rebuilds the search with the house number split into its digits and the rest,
            // keeping zip, town and street.
            this.WhenAnyValue(x => x.Housenumber)
                .Where(x => x is not null && !UpdateInProgress)
                .Subscribe(housenumberValue =>
                {
                    if (!string.IsNullOrWhiteSpace(housenumberValue))
                    {
                        // Takes the first run of digits and treats everything after that many
                        // characters as the addition. For "12a" this gives "12" and "a"; for "B",
                        // which has no digits, it gives "" and "B".
                        var houseNumber = Regex.Match(housenumberValue, @"\d+", RegexOptions.None, Constants.RegexTimeoutInSeconds).Value;
                        var houseNumberAddition = housenumberValue.Substring(houseNumber.Length);

                        CurrentSearch = new AddressSearch(CurrentSearch.ZipCode, CurrentSearch.TownName, CurrentSearch.StreetName, houseNumber, houseNumberAddition);
                    }
                    else
                    {
                        // A blank or whitespace-only house number removes both number parts from
                        // the search.
                        CurrentSearch = new AddressSearch(CurrentSearch.ZipCode, CurrentSearch.TownName, CurrentSearch.StreetName, null, null);
                    }
                });
        }
    }

    #region Properties

    /// <summary>
    /// Holds the current address query: zip, town, street, house number and house-number addition.
    /// It starts with every part null and is replaced rather than mutated.
    /// </summary>
    public AddressSearch CurrentSearch { get; set; } = new(null, null, null, null, null);

    /// <summary>
    /// Only UpdateValidationState sets this, and it is what enables SaveCommand.
    /// </summary>
    [Reactive] private bool _isInputValid;

    [Reactive] private AddressCheckerStatus _addressCheckerStatus;
    /// <summary>
    /// A house key of 0 means no matching house; validity with the checker on requires a value
    /// above 0.
    /// </summary>
    [Reactive] private int _houseKey;


    [Reactive] private bool _isLoadingKlpAddress;

    /// <summary>
    /// Switches the form between company and private-person mode, and drives which names are
    /// validated and sent.
    /// </summary>
    [Reactive] private bool _isSenderCompany;

    [Reactive] private string _companyName;

    [Reactive] private string _companyAddition;

    [Reactive] private string _firstname;

    [Reactive] private string _lastname;

    /// <summary>
    /// Starts true so the name fields show before IsSenderCompanyChanged first runs.
    /// </summary>
    [Reactive]
    private bool _showFirstAndLastname = true;

    [Reactive] private string _additional;

    [Reactive] private string _plz4;

    [Reactive] private string _city;

    [Reactive] private string _street;

    [Reactive] private string _housenumber;

    #endregion

    #region Commands

    [Reactive] private ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> _loadCommand;

    [Reactive] private ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> _privatePersonSelectedCommand;

    [Reactive] private ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> _companySelectedCommand;

    [Reactive] private ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> _importContactCommand;

    [Reactive] private ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> _saveCommand;

    [Reactive] private ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> _useKlpAddressCommand;

    #endregion

    #region EntityViewModel

    public readonly EntryCellViewModel FirstnameEntryViewModel;
    public readonly EntryCellViewModel LastnameEntryViewModel;
    public readonly EntryCellViewModel CompanyNameEntryViewModel;
    public readonly EntryCellViewModel CompanyAdditionalEntryViewModel;
    public readonly EntryCellViewModel AddressAdditionalEntryViewModel;
    public readonly EntryCellViewModel StreetEntryViewModel;
    public readonly EntryCellViewModel HouseNumberEntryViewModel;
    public readonly EntryCellViewModel CityEntryViewModel;
    public readonly EntryCellViewModel PlzEntryViewModel;
    #endregion

    #region Validators

    private readonly StringValidator FirstnameValidator;
    private readonly StringValidator LastnameValidator;
    private readonly StringValidator CompanyNameValidator;
    private readonly StringValidator CompanyAdditionalValidator;
    private readonly PoBoxNotAllowedValidator AddressAdditonalValidator;
    private readonly StringValidator StreetValidator;
    private readonly StringValidator HouseNumberValidator;
    private readonly StringValidator CityValidator;
    private readonly ZipValidator PlzValidator;

    #endregion

    /// <summary>
    /// Set during bulk fills so the address-checker subscriptions skip those changes. Only
    /// UpdateAddress and UseKlpAddress set it; ImportContact does not.
    /// </summary>
    private bool UpdateInProgress;
    private readonly ILogger<McsParcelSenderViewModel> _logger;
    private readonly IContactPickerService _contactPickerService;
    /// <summary>
    /// The incoming message; it is only read after construction.
    /// </summary>
    private readonly McsParcelSenderMessage CurrentMessage;
    private readonly IKlpUserService _klpUserService;

    /// <summary>
    /// Carries sender data in both directions: into the page through the constructor, and out again
    /// through MessengerService from SaveAndClose.
    /// </summary>
    public class McsParcelSenderMessage
    {
        public string PageTitle { get; set; }
        public bool IsSenderCompany { get; set; }
        public string CompanyName { get; set; }
        public string CompanyAddition { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Additional { get; set; }
        public string Plz4 { get; set; }
        public string City { get; set; }
        public string Street { get; set; }
        public string Housenumber { get; set; }
        /// <summary>
        /// Decides whether a company sender may also carry a person's first and last name. It is
        /// readonly, so it can only be set through the constructor.
        /// </summary>
        public readonly bool AllowCompanyWithPersonName;
        public McsParcelSenderMessage(bool allowCompanyWithPersonName = true, string pageTitle = null, string firstname = null, string lastname = null, string companyName = null, string companyAddition = null, string additional = null, string plz4 = null, string city = null, string street = null, string housenumber = null)
        {
            AllowCompanyWithPersonName = allowCompanyWithPersonName;
            PageTitle = pageTitle;
            Firstname = firstname;
            Lastname = lastname;
            CompanyName = companyName;
            CompanyAddition = companyAddition;
            Additional = additional;
            Plz4 = plz4;
            City = city;
            Street = street;
            Housenumber = housenumber;
            // Company mode is derived, not passed in: any non-empty company name turns it on.
            IsSenderCompany = !string.IsNullOrEmpty(CompanyName);
        }
    }

    /// <summary>
    /// Builds the outgoing message from the current fields, revalidates, then closes the modal. The
    /// outgoing message always sets allowCompanyWithPersonName to true and the page title to null.
    /// </summary>
    private async Task SaveAndClose()
    {
        if (IsSenderCompany)
        {
            // In company mode the person names are sent only if the incoming message allowed them;
            // otherwise they are null. Because the company name is non-empty here, the receiver's
            // IsSenderCompany comes out true.
            MessengerService.Send(new McsParcelSenderMessage(true, null, CurrentMessage.AllowCompanyWithPersonName ? Firstname : null, CurrentMessage.AllowCompanyWithPersonName ? Lastname : null, CompanyName, CompanyAddition, Additional, Plz4, City, Street, Housenumber));
        }
        else
        {
            // In private mode the company fields are sent as null, so the receiver's
            // IsSenderCompany is false.
            MessengerService.Send(new McsParcelSenderMessage(true, null, Firstname, Lastname, null, null, Additional, Plz4, City, Street, Housenumber));
        }

        await SaveData();
        await CloseModal();
    }

    private async Task IsSenderCompanyChanged()
    {
        // Equivalent to "not a company, or companies may carry names". Names are hidden only for a
        // company when the message forbids them.
        ShowFirstAndLastname = !IsSenderCompany || (IsSenderCompany && CurrentMessage.AllowCompanyWithPersonName);
        await SaveData();
    }

    /// <summary>
    /// Copies the message into the form, turning null strings into empty ones. This matters because
    /// the address-checker subscriptions ignore null values but react to empty ones.
    /// </summary>
    private async Task Load()
    {
        Firstname = CurrentMessage.Firstname ?? string.Empty;
        Lastname = CurrentMessage.Lastname ?? string.Empty;
        CompanyName = CurrentMessage.CompanyName ?? string.Empty;
        CompanyAddition = CurrentMessage.CompanyAddition ?? string.Empty;
        Additional = CurrentMessage.Additional ?? string.Empty;
        Street = CurrentMessage.Street ?? string.Empty;
        Housenumber = CurrentMessage.Housenumber ?? string.Empty;
        City = CurrentMessage.City ?? string.Empty;
        Plz4 = CurrentMessage.Plz4 ?? string.Empty;
        // Set last, after the names and company fields are filled, so the mode change sees
        // complete data.
        IsSenderCompany = CurrentMessage.IsSenderCompany;

        // With the checker on, the loaded address is looked up once so the initial status and
        // house key reflect it.
        if (AddressCheckerEnabled)
        {
            (AddressCheckerStatus, HouseKey) = await HouseKeyForAddress(Plz4, City, Street, Housenumber);
        }
    }

    private void PrivatePersonSelected()
    {
        IsSenderCompany = false;
    }

    private void CompanySelected()
    {
        IsSenderCompany = true;
    }

    /// <summary>
    /// Fills the form from a picked contact, validates every entry cell, looks up the house key and
    /// revalidates. Failures are logged and swallowed here, so they never reach
    /// ImportContactCommand's ThrownExceptions handler.
    /// </summary>
    private async Task ImportContact()
    {
        try
        {
            var contact = await _contactPickerService.PickContactAsync();

            // If no contact is picked (null), every field is set to empty, which clears the form.
            Firstname = contact?.Firstname ?? string.Empty;
            Lastname = contact?.Lastname ?? string.Empty;
            CompanyName = contact?.Company ?? string.Empty;
            // The contact's middle name goes into the address addition field.
            Additional = contact?.Middlename ?? string.Empty;
            City = contact?.Address?.City ?? string.Empty;
            Plz4 = contact?.Address?.Plz4 ?? string.Empty;
            // The house number is the first token that starts with a digit and continues with word
            // characters. For "Hauptstrasse 12a" this gives "12a".
            var housenr = Regex.Match(contact?.Address?.Street ?? string.Empty, @"\d\w*", RegexOptions.None, Constants.RegexTimeoutInSeconds);

            // Group 0 is the whole match. When nothing matches, its Value is empty, so Housenumber
            // becomes "".
            Housenumber = housenr?.Groups?.Cast<Group>()?.ToList()?.FirstOrDefault()?.Value ?? string.Empty;

            // The street is the contact's street with the house number removed and trimmed, so
            // "Hauptstrasse 12a" becomes "Hauptstrasse". Replace removes every occurrence of the
            // number, not just the first.
            Street = (string.IsNullOrEmpty(Housenumber) ? contact?.Address?.Street : contact?.Address?.Street?.Replace(Housenumber, string.Empty))?.Trim() ?? string.Empty;
            // Company mode follows the contact: a contact with a company switches to company mode.
            IsSenderCompany = !string.IsNullOrEmpty(CompanyName);
            // Each cell is validated explicitly so its error state reflects the imported values at
            // once, not only after the user edits it.
            FirstnameEntryViewModel.Validate();
            LastnameEntryViewModel.Validate();
            StreetEntryViewModel.Validate();
            HouseNumberEntryViewModel.Validate();
            PlzEntryViewModel.Validate();
            CityEntryViewModel.Validate();
            AddressAdditionalEntryViewModel.Validate();
            CompanyNameEntryViewModel.Validate();
            CompanyAdditionalEntryViewModel.Validate();
            (AddressCheckerStatus, HouseKey) = await HouseKeyForAddress(Plz4, City, Street, Housenumber);
            await SaveData();
        }
        catch (Exception ex)
        {
            // Only the message is logged; the stack trace and exception type are not passed to the
            // logger.
            _logger.LogError(ex.Message);
        }
    }

    /// <summary>
    /// Applies a chosen address in one step. The status is reset to Disabled and the key to 0
    /// first, so a null address leaves the form fields unchanged but clears the check.
    /// </summary>
    public void UpdateAddress(AddressSearch address)
    {
        // Mutes the address-checker subscriptions so setting zip and city does not clear the other
        // fields or rebuild CurrentSearch piece by piece.
        UpdateInProgress = true;
        AddressCheckerStatus = AddressCheckerStatus.Disabled;
        HouseKey = 0;

        if (address != null)
        {
            Plz4 = address.ZipCode;
            City = address.TownName;
            Street = address.StreetName;
            // Number and addition are joined back into one field, so "12" and "a" become "12a".
            Housenumber = address.HouseNo + address.HouseNoAddition;
            // Status comes from whether zip, town and street are complete. Setting it triggers the
            // unthrottled SaveData subscription.
            AddressCheckerStatus = IsAddressComplete(address.ZipCode, address.TownName, address.StreetName);
            // A house key that is not an integer leaves HouseKey at 0, which keeps the form
            // invalid while the checker is on.
            if (int.TryParse(address.HouseKey, out var housekey))
            {
                HouseKey = housekey;
            }
        }
        // The flag is cleared before CurrentSearch is assigned, and CurrentSearch takes the whole
        // address at once. A null address resets the search to an empty one.
        UpdateInProgress = false;
        CurrentSearch = address ?? new(null, null, null, null, null);
    }

    /// <summary>
    /// Revalidates, then makes sure McsServiceModel holds a parcel order, creating an empty Order
    /// only if none exists yet.
    /// </summary>
    private async Task SaveData()
    {
        await UpdateValidationState();
        McsServiceModel.CurrentParcelOrder ??= new Order();
    }

    private async Task UpdateValidationState()
    {
        // The lookup reruns only when the status is already Valid, so an edit after a successful
        // check is checked again. Any other status is left as it is here.
        if (AddressCheckerEnabled)
        {
            if (AddressCheckerStatus == AddressCheckerStatus.Valid)
            {
                (AddressCheckerStatus, HouseKey) = await HouseKeyForAddress(Plz4, City, Street, Housenumber);
            }
        }

        // The result is dispatched because this method runs from throttled and async callbacks,
        // while IsInputValid drives SaveCommand and the UI.
        Dispatcher.Dispatch(new Action(() =>
        {
            // The form is valid only when all of these pass: in company mode the company name,
            // otherwise both names; then the address addition, street, house number, zip and city
            // validators. With the checker on, the status must also be Valid and HouseKey above 0.
            IsInputValid = ((IsSenderCompany ? CompanyNameValidator.Validate(CompanyName).IsValid : FirstnameValidator.Validate(Firstname).IsValid && LastnameValidator.Validate(Lastname).IsValid) && AddressAdditonalValidator.Validate(Additional).IsValid &&
                StreetValidator.Validate(Street).IsValid && HouseNumberValidator.Validate(Housenumber).IsValid && PlzValidator.Validate(Plz4).IsValid && CityValidator.Validate(City).IsValid && (AddressCheckerEnabled
                    ? AddressCheckerStatus == AddressCheckerStatus.Valid && HouseKey > 0
                    : true) );
        }));
    }

    /// <summary>
    /// Fills the form from the signed-in user's profile, shows an error dialog if there is no user,
    /// and always clears UpdateInProgress afterwards.
    /// </summary>
    private async Task UseKlpAddress()
    {
        // Muting the address-checker subscriptions keeps them from clearing fields while zip and
        // city are being filled in turn.
        UpdateInProgress = true;
        try
        {
            var user = await _klpUserService.CurrentUserInfo();
            if (user is not null)
            {
                // Values go through the entry cells rather than the properties, so each cell shows
                // the new text. The later lookup then reads the page model's properties.
                FirstnameEntryViewModel.EntryText = user.GivenName;
                LastnameEntryViewModel.EntryText = user.FamilyName;
                StreetEntryViewModel.EntryText = user.Address?.StreetName;
                HouseNumberEntryViewModel.EntryText = user.Address?.HouseNumber;
                CityEntryViewModel.EntryText = user.Address?.Locality;
                // If Address is null the whole expression yields null, so the zip cell gets null
                // instead of throwing.
                PlzEntryViewModel.EntryText = user.Address?.PostalCode.ToString();

                FirstnameEntryViewModel.Validate();
                LastnameEntryViewModel.Validate();
                StreetEntryViewModel.Validate();
                HouseNumberEntryViewModel.Validate();
                PlzEntryViewModel.Validate();
                CityEntryViewModel.Validate();
                // The company cells are not validated here; the profile only supplies a person's
                // name and address.
                AddressAdditionalEntryViewModel.Validate();

                (AddressCheckerStatus, HouseKey) = await HouseKeyForAddress(Plz4, City, Street, Housenumber);
                await SaveData();
            }
            else
            {
                // When no user is available, an alert is shown and the form is left unchanged.
                await DialogService.DisplayAlert(TranslationService.Translate("Error"),
                    TranslationService.Translate("McsParcelAddressFromKlpProfileError"),
                    TranslationService.Translate("Ok"));
            }
        }
        finally
        {
            UpdateInProgress = false;
        }
    }

    /// <summary>
    /// Closes the modal without sending a McsParcelSenderMessage, unlike SaveAndClose, so the
    /// entered data is not passed back.
    /// </summary>
    protected override async Task NavigationButtonClicked()
    {
        await CloseModal();
    }
}
