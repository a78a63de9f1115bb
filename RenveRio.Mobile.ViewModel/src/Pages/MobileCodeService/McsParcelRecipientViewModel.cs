/*
 * Drives the recipient-address step of a parcel order and keeps
 * McsServiceModel.CurrentParcelOrder.RecipientAddress in step with the form fields. Each field
 * change calls SaveData, which revalidates and rewrites the recipient on the shared order. Text
 * fields save only after a typing pause. Load fills the fields from that order, creating a default
 * order when none exists, and checks whether the sender address on the same order is complete.
 * NextCommand stays disabled until both recipient and sender pass validation. When the address
 * checker is enabled, typed fields build CurrentSearch, and UpdateAddress writes a chosen result
 * back while suppressing those search subscriptions.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Models.AddressChecker;
using RenveRio.Mobile.Business.Services.AVGK.Dto;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Validator;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Text.RegularExpressions;
using System.Diagnostics.CodeAnalysis;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using Polly.CircuitBreaker;
#pragma warning disable CS8618 // Non-nullable field must contain a non-null value when exiting constructor. Consider declaring as nullable.

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService;

[SuppressMessage("Usage", "VSTHRD002:Synchronously waiting on tasks or awaiters may cause deadlocks", Justification = "<Pending>")]
public partial class McsParcelRecipientViewModel : BaseMcsPageViewModel
{
    /// <summary>
    /// Set only in Load: the sender's compact text when the sender is complete, otherwise a
    /// translated placeholder.
    /// </summary>
    [Reactive] private string _senderDescription;
    /// <summary>
    /// Set only in Load, and required by IsInputValid, so the recipient step cannot proceed while
    /// the sender address is incomplete.
    /// </summary>
    [Reactive] private bool _isSenderCompleted;
    /// <summary>
    /// Computed in UpdateValidationState; it enables NextCommand and decides whether SaveData fills
    /// or blanks the basket title.
    /// </summary>
    [Reactive] private bool _isInputValid;
    /// <summary>
    /// Any change triggers SaveData. When the checker is enabled, input is only valid with Complete
    /// here and a HouseKey above zero.
    /// </summary>
    [Reactive] private AddressCheckerStatus _addressCheckerStatus;

    /// <summary>
    /// Switches validation between the company name and the first and last names. SaveData stores
    /// the company fields only while this is true.
    /// </summary>
    [Reactive] private bool _isRecipientCompany;
    [Reactive] private string _companyName;
    [Reactive] private string _companyAddition;
    [Reactive] private string _firstname;
    [Reactive] private string _lastname;
    [Reactive] private string _additional;
    [Reactive] private string _plz4;
    [Reactive] private string _city;
    [Reactive] private string _street;
    [Reactive] private string _housenumber;

    /// <summary>
    /// Taken from the constructor message and may be null, in which case SaveData leaves the basket
    /// alone.
    /// </summary>
    [Reactive] private PaymentBasketViewModel _paymentBasketViewModel;

    [Reactive] private ReactiveCommand<bool, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _editSenderCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _importContactCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _nextCommand;

    /// <summary>
    /// Each cell pairs a translated label with one of the validators below; ImportContact calls
    /// Validate on every cell after filling the fields.
    /// </summary>
    public readonly EntryCellViewModel FirstnameEntryViewModel;
    public readonly EntryCellViewModel LastnameEntryViewModel;
    public readonly EntryCellViewModel CompanyNameEntryViewModel;
    public readonly EntryCellViewModel CompanyAdditionalEntryViewModel;
    public readonly EntryCellViewModel AddressAdditionalEntryViewModel;
    public readonly EntryCellViewModel StreetEntryViewModel;
    public readonly EntryCellViewModel HouseNumberEntryViewModel;
    public readonly EntryCellViewModel CityEntryViewModel;
    public readonly EntryCellViewModel PlzEntryViewModel;

    /// <summary>
    /// The same validators check the recipient fields in UpdateValidationState and the stored
    /// sender fields in Load.
    /// </summary>
    private readonly StringValidator FirstnameValidator;
    private readonly StringValidator LastnameValidator;
    private readonly StringValidator CompanyNameValidator;
    private readonly StringValidator CompanyAdditionalValidator;
    private readonly PoBoxNotAllowedValidator AddressAdditonalValidator;
    private readonly StringValidator StreetValidator;
    private readonly StringValidator HouseNumberValidator;
    private readonly StringValidator CityValidator;
    private readonly ZipValidator PlzValidator;

    /// <summary>
    /// Passed unchanged to the configuration page in Next; may be null.
    /// </summary>
    private McsMessage Message;

    /// <summary>
    /// Zero means no house key is known. UpdateAddress resets it to zero and sets it from the
    /// chosen result; HouseKeyForAddress results also overwrite it.
    /// </summary>
    private int HouseKey { get; set; }

    /// <summary>
    /// True only while UpdateAddress assigns fields, so the checker subscriptions skip those
    /// assignments instead of clearing fields or rebuilding CurrentSearch.
    /// </summary>
    private bool UpdateInProgress;

    /// <summary>
    /// Partial address query that the checker subscriptions rebuild as the user types; street and
    /// house number changes extend the previous search rather than replacing it.
    /// </summary>
    public AddressSearch CurrentSearch { get; set; } = new AddressSearch(null, null, null, null, null);

    private readonly IContactPickerService ContactPickerService;
    private readonly ILogger<McsParcelRecipientViewModel> _logger;

    public McsParcelRecipientViewModel(IServiceProvider serviceProvider, McsMessage message = null)
        : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<McsParcelRecipientViewModel>>();
        ContactPickerService = serviceProvider.GetRequiredService<IContactPickerService>();

        // Clearing the shared order here makes the first Load fetch a fresh default order instead
        // of reusing one left from an earlier visit.
        McsServiceModel.CurrentParcelOrder = null;

        // The bool parameter is Load's checkUser flag; IsExecuting feeds IsBusy, so the page shows
        // busy only while Load runs.
        LoadCommand = ReactiveCommand.CreateFromTask<bool>(Load).DisposeWith(SubscriptionDisposables);
        LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        EditSenderCommand = ReactiveCommand.CreateFromTask(EditSender).DisposeWith(SubscriptionDisposables);
        EditSenderCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        ImportContactCommand = ReactiveCommand.CreateFromTask(ImportContact).DisposeWith(SubscriptionDisposables);
        ImportContactCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        ValidateCommand = ReactiveCommand.CreateFromTask(UpdateValidationState).DisposeWith(SubscriptionDisposables);
        ValidateCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        // The can-execute observable ties the Next button directly to IsInputValid.
        NextCommand = ReactiveCommand.CreateFromTask(Next, this.WhenAnyValue(vm => vm.IsInputValid)).DisposeWith(SubscriptionDisposables);
        NextCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        Message = message;
        PaymentBasketViewModel = Message?.PaymentBasketViewModel;
        NavigationButtonGlyph = null;

        // Length limits per field: names, company and city 35, street 60, house number 40, address
        // addition 65, zip 4. The house number and the address addition are optional.
        FirstnameValidator = new StringValidator(serviceProvider) { IsRequired = true, isActive = true, MaxLength = 35 };
        LastnameValidator = new StringValidator(serviceProvider) { IsRequired = true, isActive = true, MaxLength = 35 };
        CompanyNameValidator = new StringValidator(serviceProvider) { IsRequired = true, isActive = true, MaxLength = 35 };
        CompanyAdditionalValidator = new StringValidator(serviceProvider) { IsRequired = true, isActive = true, MaxLength = 35 };
        AddressAdditonalValidator = new PoBoxNotAllowedValidator(serviceProvider) { IsRequired = false, isActive = true, MaxLength = 65 };
        StreetValidator = new StringValidator(serviceProvider) { IsRequired = true, isActive = true, MaxLength = 60 };
        HouseNumberValidator = new StringValidator(serviceProvider) { IsRequired = false, isActive = true, MaxLength = 40 };
        CityValidator = new StringValidator(serviceProvider) { IsRequired = true, isActive = true, MaxLength = 35 };
        PlzValidator = new ZipValidator(serviceProvider) { IsRequired = true, isActive = true, MaxLength = 4 };

        // ObservableForProperty skips the current value, so constructing the view model does not
        // save. The company toggle and checker status save at once.
        this.ObservableForProperty(vm => vm.IsRecipientCompany).Subscribe(async _ => await SaveData());

        this.ObservableForProperty(x => x.AddressCheckerStatus)
            .Subscribe(async _ => await SaveData());

        // Text fields save only after UserTypingThrottle has passed without further changes, then
        // return to the main thread before SaveData runs.
        this.ObservableForProperty(x => x.Firstname)
            .Throttle(UserTypingThrottle)
            .ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());

        this.ObservableForProperty(x => x.Lastname)
            .Throttle(UserTypingThrottle)
            .ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());

        this.ObservableForProperty(x => x.CompanyName)
            .Throttle(UserTypingThrottle)
            .ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());

        this.ObservableForProperty(x => x.CompanyAddition)
            .Throttle(UserTypingThrottle)
            .ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());

        this.ObservableForProperty(x => x.Additional)
            .Throttle(UserTypingThrottle)
            .ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());

        this.ObservableForProperty(x => x.Plz4)
            .Throttle(UserTypingThrottle)
            .ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());

        this.ObservableForProperty(x => x.City)
            .Throttle(UserTypingThrottle)
            .ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());

        this.ObservableForProperty(x => x.Housenumber)
            .Throttle(UserTypingThrottle)
            .ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());

        this.ObservableForProperty(x => x.Street)
            .Throttle(UserTypingThrottle)
            .ObserveOn(RxApp.MainThreadScheduler).Subscribe(async _ => await SaveData());

        FirstnameEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormFirstname"), this, FirstnameValidator, true, true);
        LastnameEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormLastname"), this, LastnameValidator, true, true);
        PlzEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormPlz4"), this, PlzValidator, true, true);
        CityEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormCity"), this, CityValidator, true, true);
        StreetEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormStreet"), this, StreetValidator, true, true);
        HouseNumberEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormHouseNr"), this, HouseNumberValidator, false, true);
        CompanyNameEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormCompanyName"), this, CompanyNameValidator, true, true);
        CompanyAdditionalEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormCompanyAdditional"), this, CompanyAdditionalValidator, false, true);
        AddressAdditionalEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsParcelAddressFormAdditional"), this, AddressAdditonalValidator, false, true);

        // The search subscriptions exist only when the checker is enabled. WhenAnyValue also emits
        // the current value, and the null filter drops the unset initial state.
        if (AddressCheckerEnabled)
        {
            // Any zip change restarts the search from the zip alone, dropping town, street and
            // house number. Emptying the zip also clears the dependent city, street and house
            // number fields.
            this.WhenAnyValue(x => x.Plz4)
                .Where(x => x != null && !UpdateInProgress)
                .Subscribe(plz4Value =>
                {
                    if (string.IsNullOrEmpty(plz4Value))
                    {
                        City = string.Empty;
                        Street = string.Empty;
                        Housenumber = string.Empty;
                    }
                    CurrentSearch = new AddressSearch(plz4Value, null, null, null, null);
                });
            // Mirrors the zip rule: a city change restarts the search from the town alone, and an
            // empty city clears zip, street and house number.
            this.WhenAnyValue(x => x.City)
                .Where(x => x != null && !UpdateInProgress)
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
            // A street change keeps the zip and town already in the search and drops any house
            // number.
            this.WhenAnyValue(x => x.Street)
                .Where(x => x != null && !UpdateInProgress)
                .Subscribe(streetValue =>
                {
                    CurrentSearch = new AddressSearch(CurrentSearch.ZipCode, CurrentSearch.TownName, streetValue, null, null);
                });
            this.WhenAnyValue(x => x.Housenumber)
                .Where(x => x != null && !UpdateInProgress)
                .Subscribe(housenumberValue =>
                {
                    // Splits the entry into digits and the rest. For example, "12a" gives house
                    // number "12" and addition "a". Text with no digits, such as "b", gives an
                    // empty number and addition "b".
                    if (!string.IsNullOrWhiteSpace(housenumberValue))
                    {
                        var houseNoValue = Regex.Match(housenumberValue, @"\d+", RegexOptions.None, Constants.RegexTimeoutInSeconds).Value;
                        var houseNoAdditionValue = housenumberValue.Substring(houseNoValue.Length);
                        CurrentSearch = new AddressSearch(CurrentSearch.ZipCode, CurrentSearch.TownName, CurrentSearch.StreetName, houseNoValue, houseNoAdditionValue);
                    }
                    else
                    {
                        CurrentSearch = new AddressSearch(CurrentSearch.ZipCode, CurrentSearch.TownName, CurrentSearch.StreetName, null, null);
                    }
                });
        }

        // A sync broadcast tagged "Mcs" reloads the page with false, so the user-type check is
        // skipped.
        MessengerService.Register<SyncMessage>(this, (r, msg) =>
        {
            if ("Mcs".Equals(msg.SyncData))
            {
                LoadCommand.Execute(false).Subscribe().DisposeWith(SubscriptionDisposables);
            }
        });
    }

    /// <summary>
    /// Unregisters every message handler for this instance, including the sync handler and any
    /// pending sender reply handler.
    /// </summary>
    protected override Task NavigatedBack()
    {
        MessengerService.UnregisterAll(this);
        return base.NavigatedBack();
    }

    /// <summary>
    /// Saving first writes the latest field values to the order even if a throttled save has not
    /// fired yet.
    /// </summary>
    private async Task Next()
    {
        await SaveData();
        await NavigateTo("mcs", new McsPageMessage("parcel-configuration", Message));
    }

    /// <summary>
    /// NoUser and Private users are sent back to the parcel entry page. An isolated circuit is
    /// ignored, other errors are logged and shown on the error page, and in every case the method
    /// still goes on to load the form.
    /// </summary>
    private async Task Load(bool checkUser = true)
    {
        if (checkUser)
        {
            try
            {
                var user = await McsServiceModel.GetParcelUserType();
                if (user is EUserType.NoUser or EUserType.Private)
                {
                    await NavigateTo("mcs", new McsPageMessage("parcel-entry", null));
                }
            }
            catch(IsolatedCircuitException)
            {
                //isolated
                //do nothing
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Error in GetParcelUserType");
                NavigateToGeneralError(null, ex, false, "mcs-parcel-no-user-type", "mcs-parcel-recipient-error", nameof(Load));
            }
        }

        // A default order is fetched only when none exists, and its RecipientAddress is guaranteed
        // non-null before the fields read it.
        if (McsServiceModel.CurrentParcelOrder == null)
        {
            McsServiceModel.CurrentParcelOrder = await McsServiceModel.GetDefaultOrder();
            McsServiceModel.CurrentParcelOrder.RecipientAddress ??= new RecipientAddress();
        }

        // These assignments fire the throttled saves and, with the checker enabled, the search
        // subscriptions. Plz4 is set last, so CurrentSearch ends up holding only the zip. An empty
        // stored zip then clears city, street and house number.
        Firstname = McsServiceModel.CurrentParcelOrder.RecipientAddress?.FirstName ?? string.Empty;
        Lastname = McsServiceModel.CurrentParcelOrder.RecipientAddress?.LastName ?? string.Empty;
        CompanyName = McsServiceModel.CurrentParcelOrder.RecipientAddress?.CompanyName ?? string.Empty;
        CompanyAddition = McsServiceModel.CurrentParcelOrder.RecipientAddress?.AdditionalCompanyInformation ?? string.Empty;
        Additional = McsServiceModel.CurrentParcelOrder.RecipientAddress?.AdditionalAddressInformation ?? string.Empty;
        Street = McsServiceModel.CurrentParcelOrder.RecipientAddress?.Street ?? string.Empty;
        Housenumber = McsServiceModel.CurrentParcelOrder.RecipientAddress?.HouseNumber ?? string.Empty;
        City = McsServiceModel.CurrentParcelOrder.RecipientAddress?.City ?? string.Empty;
        Plz4 = McsServiceModel.CurrentParcelOrder.RecipientAddress?.Postcode4 ?? string.Empty;
        // The company flag is derived from the stored data: any non-empty recipient company name
        // marks the recipient as a company.
        IsRecipientCompany = !string.IsNullOrEmpty(McsServiceModel.CurrentParcelOrder.RecipientAddress?.CompanyName);

        // The sender counts as complete when it has a valid company name or both valid names, plus
        // valid address fields. With the checker enabled, it also needs a Complete status and a
        // positive house key.
        var compactSenderText = McsServiceModel.CurrentParcelOrder?.SenderAddress?.ToCompactString() ?? string.Empty;

        var companyValid = CompanyNameValidator
            .Validate(McsServiceModel.CurrentParcelOrder?.SenderAddress?.CompanyName).IsValid;
        var firstNameValid = FirstnameValidator
            .Validate(McsServiceModel.CurrentParcelOrder?.SenderAddress?.FirstName).IsValid;
        var lastNameValid = LastnameValidator
            .Validate(McsServiceModel.CurrentParcelOrder?.SenderAddress?.LastName).IsValid;

        // The sender address is looked up even when the checker is disabled; the result only
        // counts in the condition below when it is enabled.
        var (addressCheckerStatus, houseKey) = await HouseKeyForAddress(
            McsServiceModel.CurrentParcelOrder?.SenderAddress?.Postcode4,
            McsServiceModel.CurrentParcelOrder?.SenderAddress?.City,
            McsServiceModel.CurrentParcelOrder?.SenderAddress?.Street,
            McsServiceModel.CurrentParcelOrder?.SenderAddress?.HouseNumber);

        if ((companyValid || (firstNameValid && lastNameValid))
         && AddressAdditonalValidator.Validate(McsServiceModel.CurrentParcelOrder?.SenderAddress?.AdditionalAddressInformation).IsValid
         && StreetValidator.Validate(McsServiceModel.CurrentParcelOrder?.SenderAddress?.Street).IsValid
         && HouseNumberValidator.Validate(McsServiceModel.CurrentParcelOrder?.SenderAddress?.HouseNumber).IsValid
         && PlzValidator.Validate(McsServiceModel.CurrentParcelOrder?.SenderAddress?.Postcode4).IsValid
         && CityValidator.Validate(McsServiceModel.CurrentParcelOrder?.SenderAddress?.City).IsValid
         && (!AddressCheckerEnabled || (addressCheckerStatus == AddressCheckerStatus.Complete && houseKey > 0))
        )
        {
            IsSenderCompleted = true;
        }
        else
        {
            IsSenderCompleted = false;
        }
        SenderDescription = IsSenderCompleted ? compactSenderText : TranslationService.Translate("McsParcelEmptySenderDescription");

        // Recomputes IsInputValid now that IsSenderCompleted is known.
        await UpdateValidationState();
    }

    private async Task EditSender()
    {
        var module = "mcs";
        var page = "parcel-sender-address";

        // Pre-fills the sender modal with the current sender, using empty strings where the order
        // has no sender or a field is null.
        var mcsData = new McsParcelSenderViewModel.McsParcelSenderMessage(
            true,
            null,
            McsServiceModel.CurrentParcelOrder?.SenderAddress?.FirstName ?? string.Empty,
            McsServiceModel.CurrentParcelOrder?.SenderAddress?.LastName ?? string.Empty,
            McsServiceModel.CurrentParcelOrder?.SenderAddress?.CompanyName ?? string.Empty,
            McsServiceModel.CurrentParcelOrder?.SenderAddress?.AdditionalCompanyInformation ?? string.Empty,
            McsServiceModel.CurrentParcelOrder?.SenderAddress?.AdditionalAddressInformation ?? string.Empty,
            McsServiceModel.CurrentParcelOrder?.SenderAddress?.Postcode4 ?? string.Empty,
            McsServiceModel.CurrentParcelOrder?.SenderAddress?.City ?? string.Empty,
            McsServiceModel.CurrentParcelOrder?.SenderAddress?.Street ?? string.Empty,
            McsServiceModel.CurrentParcelOrder?.SenderAddress?.HouseNumber ?? string.Empty
        );

        await OpenModal(module, new McsPageMessage(page, mcsData));

        // The Messenger throws on a second registration of the same message type for one
        // recipient, so any earlier handler is removed before registering again.
        MessengerService.Unregister<McsParcelSenderViewModel.McsParcelSenderMessage>(this);
        MessengerService.Register<McsParcelSenderViewModel.McsParcelSenderMessage>(this, (r, msg) =>
        {
            // One-shot handler: it removes itself, replaces the sender address, and keeps company
            // fields only for a company sender. Execute() with no argument passes false, so the
            // reload skips the user-type check.
            MessengerService.Unregister<McsParcelSenderViewModel.McsParcelSenderMessage>(this);

            McsServiceModel.CurrentParcelOrder.SenderAddress = new SenderAddress
            {
                FirstName = msg.Firstname,
                LastName = msg.Lastname,
                CompanyName = msg.IsSenderCompany ? msg.CompanyName : null,
                AdditionalCompanyInformation = msg.IsSenderCompany ? msg.CompanyAddition : null,
                AdditionalAddressInformation = msg.Additional,
                Street = msg.Street,
                HouseNumber = msg.Housenumber,
                City = msg.City,
                Postcode4 = msg.Plz4
            };

            LoadCommand.Execute().Subscribe();
        });
    }

    /// <summary>
    /// A null contact leaves every field empty. The contact's middle name goes into the address
    /// addition field.
    /// </summary>
    private async Task ImportContact()
    {
        try
        {
            var contact = await ContactPickerService.PickContactAsync();

            Firstname = contact?.Firstname ?? string.Empty;
            Lastname = contact?.Lastname ?? string.Empty;
            CompanyName = contact?.Company ?? string.Empty;
            Additional = contact?.Middlename ?? string.Empty;
            City = contact?.Address?.City ?? string.Empty;
            Plz4 = contact?.Address?.Plz4 ?? string.Empty;

            // The first run starting with a digit becomes the house number. For example, "Main
            // Street 12a" gives "12a", and after removing it and trimming the street is "Main
            // Street". Without any digit, the house number is empty and the street is kept whole.
            var match = Regex.Match(contact?.Address?.Street ?? string.Empty, @"\d\w*", RegexOptions.None, Constants.RegexTimeoutInSeconds);
            var numbersAsString = match.Groups.Cast<Group>().ToList().FirstOrDefault()?.Value ?? string.Empty;

            Housenumber = numbersAsString;
            Street = (string.IsNullOrEmpty(Housenumber) ? contact?.Address?.Street : contact?.Address?.Street?.Replace(Housenumber, string.Empty))?.Trim() ?? string.Empty;
            IsRecipientCompany = !string.IsNullOrEmpty(CompanyName);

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
            // Failures here, including those from the contact picker, are only logged; the fields
            // keep whatever was assigned before the error.
            _logger.LogError(ex.Message);
        }
    }

    /// <summary>
    /// Applies an address chosen from the checker. With a null address, the fields stay unchanged,
    /// the status stays Checking and HouseKey stays 0. A non-numeric house key also leaves HouseKey
    /// at 0.
    /// </summary>
    public void UpdateAddress(AddressSearch address)
    {
        UpdateInProgress = true;
        AddressCheckerStatus = AddressCheckerStatus.Checking;
        HouseKey = 0;
        if (address != null)
        {
            Plz4 = address.ZipCode;
            City = address.TownName;
            Street = address.StreetName;
            // String concatenation treats null as empty, so "12" and "a" give "12a", and two nulls
            // give an empty string.
            Housenumber = address.HouseNo + address.HouseNoAddition;
            AddressCheckerStatus = IsAddressComplete(address.ZipCode, address.TownName, address.StreetName);
            if (int.TryParse(address.HouseKey, out var houseKey))
            {
                HouseKey = houseKey;
            }
        }
        UpdateInProgress = false;
        // CurrentSearch is set after the flag is cleared, so the chosen address becomes the new
        // search base.
        CurrentSearch = address ?? new AddressSearch(null, null, null, null, null);
    }

    /// <summary>
    /// Public so other code can force a save. Each call revalidates, then replaces the whole
    /// recipient address on the shared order.
    /// </summary>
    public async Task SaveData()
    {
        await UpdateValidationState();

        // Company fields are written as null for a private recipient, so stale company text in the
        // form never reaches the order.
        McsServiceModel.CurrentParcelOrder ??= new Order();
        McsServiceModel.CurrentParcelOrder.RecipientAddress = new RecipientAddress
        {
            FirstName = Firstname,
            LastName = Lastname,
            CompanyName = IsRecipientCompany ? CompanyName : null,
            AdditionalCompanyInformation = IsRecipientCompany ? CompanyAddition : null,
            AdditionalAddressInformation = Additional,
            Street = Street,
            HouseNumber = Housenumber,
            City = City,
            Postcode4 = Plz4
        };

        if (PaymentBasketViewModel != null)
        {
            if (IsInputValid)
            {
                PaymentBasketViewModel.Title = TranslationService.Translate("McsParcelBasketTitle");
                // For example, the translated "to" text, a space and the compact recipient
                // address.
                PaymentBasketViewModel.Subtitle = TranslationService.Translate("McsOrdersTo") + " " + McsServiceModel.CurrentParcelOrder.RecipientAddress.ToCompactShort();
            }
            else
            {
                PaymentBasketViewModel.Title = string.Empty;
                PaymentBasketViewModel.Subtitle = string.Empty;
            }
        }
    }

    /// <summary>
    /// The house key is looked up again only when the status is already Complete. Other statuses
    /// stay as UpdateAddress or ImportContact left them.
    /// </summary>
    private async Task UpdateValidationState()
    {
        if (AddressCheckerEnabled && AddressCheckerStatus == AddressCheckerStatus.Complete)
        {
            (AddressCheckerStatus, HouseKey) = await HouseKeyForAddress(Plz4, City, Street, Housenumber);
        }
        // For a company recipient, blank first and last names do not matter. For a private
        // recipient, the company name is ignored. The checker clause only applies when the checker
        // is enabled.
        Dispatcher.Dispatch(() =>
        {
            IsInputValid = ((IsRecipientCompany ? CompanyNameValidator.Validate(CompanyName).IsValid : FirstnameValidator.Validate(Firstname).IsValid && LastnameValidator.Validate(Lastname).IsValid)
            && AddressAdditonalValidator.Validate(Additional).IsValid
            && StreetValidator.Validate(Street).IsValid
            && HouseNumberValidator.Validate(Housenumber).IsValid
            && PlzValidator.Validate(Plz4).IsValid
            && CityValidator.Validate(City).IsValid
            && (!AddressCheckerEnabled || AddressCheckerStatus == AddressCheckerStatus.Complete && HouseKey > 0)
            && IsSenderCompleted);
        });
    }
}
