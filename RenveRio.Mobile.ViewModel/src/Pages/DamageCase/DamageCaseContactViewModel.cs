/*
 * Backs a damage-case contact form: the constructor builds the country and salutation picker
 * lists, one validator and one cell view model per field, and the commands. Load fills the
 * reactive fields from the stored contact whose type matches the incoming message, then builds a
 * one-block address preview. The cells and validators share the required flags that
 * UpdateRequiredState derives from Salutation and ContactType, so it runs before every validation
 * pass. SaveData sends a ContactRequest only when ValidateMandatory passes, and SaveAndNextPage
 * chains it with navigation.
 */
using System.Linq.Expressions;
using System.Reactive;
using System.Reactive.Disposables;
using System.Text;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Nager.Country;
using Polly.CircuitBreaker;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Exceptions;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using RenveRio.Mobile.ViewModel.Validator;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using RenveRio.Mobile.ViewModel.Navigation.Messages;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

public partial class DamageCaseContactViewModel : BaseDamageCaseViewModel
{

    /// <summary>
    /// Drives the required rules: a Company salutation makes the company name required and first
    /// and last name optional.
    /// </summary>
    [Reactive]
    private PickerItem _salutation;

    /// <summary>
    /// Starts as Switzerland (set in the constructor) and is overwritten by Load only when the
    /// stored country code matches a list entry.
    /// </summary>
    [Reactive]
    private PickerItem _country;

    [Reactive]
    private string _firstName;

    [Reactive]
    private string _name;

    [Reactive]
    private string _company;

    [Reactive]
    private string _streetAndNr;

    [Reactive]
    private string _pobox;

    [Reactive]
    private string _postcode4;

    [Reactive]
    private string _city;

    [Reactive]
    private string _email;

    [Reactive]
    private string _phone;

    [Reactive]
    private string _referenceNr;

    /// <summary>
    /// Multi-line preview text written only by FormatContact.
    /// </summary>
    [Reactive]
    private string _formattedContact;

    [Reactive]
    private bool _isCompany;

    /// <summary>
    /// Written by ValidateMandatory on every validation pass.
    /// </summary>
    [Reactive]
    private bool _isComplete;

    [Reactive]
    private bool _isNextButtonEnabled;

    /// <summary>
    /// Takes the message that selects which contact type to load.
    /// </summary>
    [Reactive]
    private ReactiveCommand<DamageCaseContactMessage, Unit> _loadCommand;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _saveDataCommand;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _saveAndNextPageCommand;

    /// <summary>
    /// Chooses which stored contact Load picks and whether email and phone are required (only for
    /// Sender).
    /// </summary>
    [Reactive]
    private ContactType _contactType;

    #region Validator

    /// <summary>
    /// Their IsRequired flags are rewritten by UpdateRequiredState, so the values set in the
    /// constructor hold only until the first call.
    /// </summary>
    public readonly StringValidator FirstnameValidator;
    public readonly StringValidator LastnameValidator;
    public readonly StringValidator CompanyNameValidator;
    public readonly StringValidator StreetAndNrValidator;
    public readonly StringValidator CityValidator;
    public readonly StringValidator PoBoxValidator;
    public readonly StringValidator ReferenceNrValidator;
    public readonly EmailValidator EmailValidator;
    public readonly PhoneNumberValidator PhoneValidator;
    public readonly ZipValidator PlzValidator;

    #endregion

    #region ViewModels

    /// <summary>
    /// Each cell gets this view model and its validator; the two picker cells get a NoValidator, so
    /// salutation and country are checked directly in ValidateMandatory.
    /// </summary>
    public readonly EntryCellViewModel FirstnameViewModel;
    public readonly EntryCellViewModel LastnameViewModel;
    public readonly PickerCellViewModel SalutationViewModel;
    public readonly EntryCellViewModel CompanyNameViewModel;
    public readonly EntryCellViewModel StreetAndNrViewModel;
    public readonly PickerCellViewModel CountryViewModel;
    public readonly EntryCellViewModel CityViewModel;
    public readonly EntryCellViewModel PoBoxViewModel;
    public readonly EntryCellViewModel ReferenceNrViewModel;
    public readonly EntryCellViewModel EmailViewModel;
    public readonly EntryCellViewModel PhoneViewModel;
    public readonly EntryCellViewModel PlzViewModel;

    #endregion

    #region Services

    private readonly ICountryUtility _countryUtility;

    #endregion

    #region Lists

    /// <summary>
    /// Shared by the picker cells and by Load, which looks up items in them by enum value.
    /// </summary>
    private readonly List<PickerItem> _salutations;
    private readonly List<PickerItem> _countries;
    private readonly ILogger<DamageCaseContactViewModel> _logger;

    #endregion

    #region IsRequired States

    /// <summary>
    /// Recomputed as a set by UpdateRequiredState and copied to both the cell and the validator of
    /// each field.
    /// </summary>
    private bool IsFirstnameRequired { get; set; }
    private bool IsLastnameRequired { get; set; }
    private bool IsCompanyNameRequired { get; set; }
    private bool IsStreetRequired { get; set; }
    private bool IsCityRequired { get; set; }
    private bool IsPoBoxRequired { get; set; }
    private bool IsReferenceNrRequired { get; set; }
    private bool IsEmailRequired { get; set; }
    private bool IsPhoneRequired { get; set; }
    private bool IsCountryRequired { get; set; }
    private bool IsPlzRequired { get; set; }

    #endregion

    public DamageCaseContactViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<DamageCaseContactViewModel>>();
        _countryUtility = serviceProvider.GetRequiredService<ICountryUtility>();

        // Each country becomes a picker item keyed by its alpha-2 code and showing its translated
        // name.
        var allCountries = _countryUtility.GetCountries()
            .Select(country => new PickerItem(country.Alpha2Code, country.TranslatedName)).ToList();

        // Picks out CH, DE, FR, IT, AT and LI in that order; FirstOrDefault yields null for any
        // code the utility does not return.
        var priorityCountries = new PickerItem[]
        {
            allCountries.FirstOrDefault(country => Alpha2Code.CH.Equals(country.EnumValue)),
            allCountries.FirstOrDefault(country => Alpha2Code.DE.Equals(country.EnumValue)),
            allCountries.FirstOrDefault(country => Alpha2Code.FR.Equals(country.EnumValue)),
            allCountries.FirstOrDefault(country => Alpha2Code.IT.Equals(country.EnumValue)),
            allCountries.FirstOrDefault(country => Alpha2Code.AT.Equals(country.EnumValue)),
            allCountries.FirstOrDefault(country => Alpha2Code.LI.Equals(country.EnumValue))
        };

        // The null-conditional check keeps a missing priority entry from throwing; each country
        // that matched is removed here so it appears only once after the insert below.
        allCountries.RemoveAll(country =>
            priorityCountries.Any(priorityCountry => priorityCountry?.EnumValue.Equals(country.EnumValue) == true));

        // Puts the six priority entries at the top in their fixed order; with 200 countries, six
        // are removed and six re-inserted, so the count stays 200.
        allCountries.InsertRange(0, priorityCountries);

        _countries = allCountries;

        Country = _countries.FirstOrDefault(country => Alpha2Code.CH.Equals(country.EnumValue));
        var allSalutations = new List<SalutationType>
        {
            SalutationType.Mr,
            SalutationType.Ms,
            SalutationType.Diverse,
            SalutationType.Company
        };


        // The label key is the prefix plus the enum name passed through FirstCharToUpper, e.g. for
        // Mr the prefix joined with "Mr"; FormatContact builds the same key for the preview.
        _salutations = allSalutations.Select(option => new PickerItem(option,
                TranslationService.Translate("DamageCaseContactSalutation" + option.ToString().FirstCharToUpper())))
            .ToList();

        LoadCommand = ReactiveCommand.CreateFromTask<DamageCaseContactMessage>(Load)
            .DisposeWith(SubscriptionDisposables);

        // Errors from a command surface on ThrownExceptions rather than at the caller, so each
        // command routes them to HandleExceptionAsync; the subscriptions are disposed with the
        // view model.
        LoadCommand.ThrownExceptions
            .Subscribe(async void (ex) => { await HandleExceptionAsync(ex); })
            .DisposeWith(SubscriptionDisposables);

        SaveDataCommand = ReactiveCommand.CreateFromTask(SaveData).DisposeWith(SubscriptionDisposables);

        SaveDataCommand.ThrownExceptions
            .Subscribe(async void (ex) => { await HandleExceptionAsync(ex); })
            .DisposeWith(SubscriptionDisposables);

        // Wraps DoValidateMandatory because ReactiveCommand.Create takes an action, so the boolean
        // result of ValidateMandatory is dropped here and only IsComplete records it.
        ValidateCommand = ReactiveCommand.Create(DoValidateMandatory)
            .DisposeWith(SubscriptionDisposables);

        ValidateCommand.ThrownExceptions
            .Subscribe(async void (ex) => { await HandleExceptionAsync(ex); })
            .DisposeWith(SubscriptionDisposables);

        // The command can run only while IsNextButtonEnabled is true, observed through
        // WhenAnyValue.
        SaveAndNextPageCommand = ReactiveCommand.CreateFromTask(SaveAndNextPage, this.WhenAnyValue(x => x.IsNextButtonEnabled))
            .DisposeWith(SubscriptionDisposables);

        // IsBusy follows the execution state of this command alone, so saving through
        // SaveDataCommand does not set it.
        SaveAndNextPageCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy);

        SaveAndNextPageCommand.ThrownExceptions
            .Subscribe(async void(ex) => { await HandleExceptionAsync(ex); })
            .DisposeWith(SubscriptionDisposables);

        // Maximum lengths: 50 for names, city, post box and reference, 60 for street, 10 for
        // postcode.
        FirstnameValidator = new StringValidator(ServiceProvider)
            { IsRequired = true, isActive = true, MaxLength = 50 };
        LastnameValidator = new StringValidator(ServiceProvider)
            { IsRequired = true, isActive = true, MaxLength = 50 };
        CompanyNameValidator = new StringValidator(ServiceProvider)
            { IsRequired = true, isActive = true, MaxLength = 50 };
        StreetAndNrValidator = new StringValidator(ServiceProvider)
            { IsRequired = true, isActive = true, MaxLength = 60 };
        CityValidator = new StringValidator(ServiceProvider)
            { IsRequired = true, isActive = true, MaxLength = 50 };
        PoBoxValidator = new StringValidator(ServiceProvider)
            { IsRequired = false, isActive = true, MaxLength = 50 };
        ReferenceNrValidator = new StringValidator(ServiceProvider)
            { IsRequired = false, isActive = true, MaxLength = 50 };
        EmailValidator = new EmailValidator(ServiceProvider)
            { IsRequired = true, isActive = true, };
        PhoneValidator = new PhoneNumberValidator(ServiceProvider)
            { IsRequired = true, isActive = true, };
        PlzValidator = new ZipValidator(ServiceProvider)
            { IsRequired = true, isActive = true, MaxLength = 10 };


        // Labels come from translation keys; each entry cell is tied to the validator of its
        // field.
        EmailViewModel = new EntryCellViewModel(ServiceProvider,
            TranslationService.Translate("DamageCaseContactEmail"), this, EmailValidator);
        PhoneViewModel = new EntryCellViewModel(ServiceProvider,
            TranslationService.Translate("DamageCaseContactPhone"), this, PhoneValidator);
        SalutationViewModel = new PickerCellViewModel(ServiceProvider,
            TranslationService.Translate("DamageCaseContactSalutation"), _salutations, this, new NoValidator(ServiceProvider));
        CompanyNameViewModel = new EntryCellViewModel(ServiceProvider,
            TranslationService.Translate("DamageCaseContactCompany"), this, CompanyNameValidator, false);
        FirstnameViewModel = new EntryCellViewModel(ServiceProvider,
            TranslationService.Translate("DamageCaseContactFirstName"), this, FirstnameValidator);
        LastnameViewModel = new EntryCellViewModel(ServiceProvider,
            TranslationService.Translate("DamageCaseContactName"), this, LastnameValidator);
        PoBoxViewModel = new EntryCellViewModel(ServiceProvider,
            TranslationService.Translate("DamageCaseContactPobox"), this, PoBoxValidator, false);
        PlzViewModel = new EntryCellViewModel(ServiceProvider,
            TranslationService.Translate("DamageCaseContactPostcode4"), this, PlzValidator);
        CityViewModel = new EntryCellViewModel(ServiceProvider,
            TranslationService.Translate("DamageCaseContactCity"), this, CityValidator);
        StreetAndNrViewModel = new EntryCellViewModel(ServiceProvider,
            TranslationService.Translate("DamageCaseContactStreet"), this, StreetAndNrValidator);
        CountryViewModel = new PickerCellViewModel(ServiceProvider,
            TranslationService.Translate("DamageCaseContactCountry"), _countries, this, new NoValidator(ServiceProvider));
        ReferenceNrViewModel = new EntryCellViewModel(ServiceProvider,
            TranslationService.Translate("DamageCaseContactReferenceNr"), this, ReferenceNrValidator, false);

        // Must run after all cells exist because it writes into them; with no salutation yet,
        // first and last name start required and company optional.
        UpdateRequiredState();
    }

    /// <summary>
    /// Computes every field's required flag from the current Salutation and ContactType and pushes
    /// it to both the cell and its validator, keeping what the form marks and what validation
    /// enforces in step. Example: Salutation Company with ContactType Sender gives company,
    /// postcode, city, street, email and phone required, and first name, last name, post box and
    /// reference optional.
    /// </summary>
    private void UpdateRequiredState()
    {
        // A null Salutation never equals Company, so without a salutation the person fields are
        // required.
        IsCompanyNameRequired = SalutationType.Company.Equals(Salutation?.EnumValue);
        IsFirstnameRequired = !SalutationType.Company.Equals(Salutation?.EnumValue);
        IsLastnameRequired = !SalutationType.Company.Equals(Salutation?.EnumValue);

        IsPoBoxRequired = false;
        IsPlzRequired = true;
        IsCityRequired = true;
        IsStreetRequired = true;
        IsCountryRequired = true;
        IsReferenceNrRequired = false;
        if (ContactType.Sender.Equals(ContactType))
        {
            IsEmailRequired = true;
            IsPhoneRequired = true;
        }
        else
        {
            IsEmailRequired = false;
            IsPhoneRequired = false;
        }
        CompanyNameViewModel.IsRequired = IsCompanyNameRequired;
        CompanyNameValidator.IsRequired = IsCompanyNameRequired;

        FirstnameViewModel.IsRequired = IsFirstnameRequired;
        FirstnameValidator.IsRequired = IsFirstnameRequired;

        LastnameViewModel.IsRequired = IsLastnameRequired;
        LastnameValidator.IsRequired = IsLastnameRequired;

        PoBoxViewModel.IsRequired = IsPoBoxRequired;
        PoBoxValidator.IsRequired = IsPoBoxRequired;

        PlzViewModel.IsRequired = IsPlzRequired;
        PlzValidator.IsRequired = IsPlzRequired;

        CityViewModel.IsRequired = IsCityRequired;
        CityValidator.IsRequired = IsCityRequired;

        StreetAndNrViewModel.IsRequired = IsStreetRequired;
        StreetAndNrValidator.IsRequired = IsStreetRequired;

        ReferenceNrViewModel.IsRequired = IsReferenceNrRequired;
        ReferenceNrValidator.IsRequired = IsReferenceNrRequired;


        EmailViewModel.IsRequired = IsEmailRequired;
        EmailValidator.IsRequired = IsEmailRequired;

        PhoneViewModel.IsRequired = IsPhoneRequired;
        PhoneValidator.IsRequired = IsPhoneRequired;
    }

    /// <summary>
    /// A null message or null ContactType falls back to Sender.
    /// </summary>
    public async Task Load(DamageCaseContactMessage message)
    {
        ContactType = message?.ContactType ?? ContactType.Sender;

        // Only the first stored contact of the matching type is used; if none exists, the fields
        // keep their current values and no preview is built.
        var recipientContact = (await DamageCaseServiceModel.GetContacts())
            .FirstOrDefault(contact => ContactType.Equals(contact.ContactType));

        if (recipientContact is not null)
        {
            Email = recipientContact.Email;
            Phone = recipientContact.Phone;
            if (recipientContact?.Salutation is not null)
            {
                // If no list item matches the stored salutation, Salutation becomes null.
                Salutation = _salutations.FirstOrDefault(salutation =>
                    salutation.EnumValue.Equals(recipientContact.Salutation));
            }

            Company = recipientContact?.Company;
            Name = recipientContact?.Lastname;
            FirstName = recipientContact?.Firstname;
            StreetAndNr = recipientContact?.Street;
            Postcode4 = recipientContact?.PostalCode;
            Pobox = recipientContact?.PostBox;
            City = recipientContact?.City;

            // Matches by the enum name of each country, e.g. "CH", which is the same form SaveData
            // writes into the request, so a saved country loads back.
            var countryPickerItem = _countries.FirstOrDefault(country =>
                country.EnumValue.ToString().Equals(recipientContact?.Country));

            if (countryPickerItem is not null)
            {
                Country = countryPickerItem;
            }

            ReferenceNr = recipientContact?.ReferenceNumber;

            // Runs after every field is assigned because the preview reads them all.
            FormatContact();

        }
    }


    /// <summary>
    /// Builds the preview line by line: salutation label, then company or "first last", post box,
    /// street, and postcode with city. Example: Mr, Anna Muster, street Bahnhofstrasse 1, postcode
    /// 8000 and no city gives four lines, the last being "8000" after trimming.
    /// </summary>
    private void FormatContact()
    {
        var sb = new StringBuilder();
        if (Salutation != null)
        {
            sb.AppendLine(TranslationService.Translate("DamageCaseContactSalutation" + Salutation.EnumValue.ToString().FirstCharToUpper()));
        }
        // Without a salutation the person line is used; if both names are null it is a single
        // space.
        sb.AppendLine(Salutation != null && Salutation.EnumValue.Equals(SalutationType.Company) ? Company : FirstName + " " + Name);
        if (!String.IsNullOrWhiteSpace(Pobox)) { sb.AppendLine(Pobox); }
        if (!String.IsNullOrWhiteSpace(StreetAndNr)) { sb.AppendLine(StreetAndNr); }
        // The line is written if either part is present; Trim removes the joining space when one
        // side is empty.
        if (!String.IsNullOrWhiteSpace(Postcode4) || !String.IsNullOrWhiteSpace(City))
        { sb.AppendLine((Postcode4 + " " + City).Trim()); }

        // Drops the newline characters that AppendLine left at the end.
        FormattedContact = sb.ToString().TrimEnd("\n".ToCharArray());
    }

    private void DoValidateMandatory()
    {
        ValidateMandatory();
    }

    /// <summary>
    /// Refreshes the required flags first so the validators judge against the current salutation
    /// and contact type, then checks every field in one short-circuit chain; evaluation stops at
    /// the first failing check.
    /// </summary>
    private bool ValidateMandatory()
    {
        UpdateRequiredState();

        // Salutation must be set and not Unknown; the company name is checked only for a Company
        // salutation, while first and last name are still validated but, being optional then, an
        // empty value passes.
        var result = EmailValidator.Validate(Email).IsValid
                     && PhoneValidator.Validate(Phone).IsValid
                     && Salutation?.EnumValue != null
                     && !SalutationType.Unknown.Equals(Salutation.EnumValue)
                     && (!SalutationType.Company.Equals(Salutation?.EnumValue) || CompanyNameValidator.Validate(Company).IsValid)
                     && FirstnameValidator.Validate(FirstName).IsValid
                     && LastnameValidator.Validate(Name).IsValid
                     && StreetAndNrValidator.Validate(StreetAndNr).IsValid
                     && PoBoxValidator.Validate(Pobox).IsValid
                     && PlzValidator.Validate(Postcode4).IsValid
                     && CityValidator.Validate(City).IsValid
                     && ReferenceNrValidator.Validate(ReferenceNr).IsValid
                     && Country?.EnumValue != null;

        // The result is also stored in IsComplete; SaveData sends nothing unless it is true.
        return IsComplete = result;
    }

    /// <summary>
    /// Builds and sends the request only when validation passes; otherwise it returns without doing
    /// anything.
    /// </summary>
    public async Task SaveData()
    {
        if (ValidateMandatory())
        {
            // Country is sent as the enum name string; the salutation falls back to Mr when
            // EnumValue is not a SalutationType, because the as cast then yields null.
            var request = new ContactRequest
            {
                City = City,
                Firstname = FirstName,
                Lastname = Name,
                Street = StreetAndNr,
                Company = Company,
                ContactType = ContactType,
                Email = Email,
                Phone = Phone,
                ReferenceNumber = ReferenceNr,
                PostalCode = Postcode4,
                PostBox = Pobox,
                Country = Country?.EnumValue.ToString(),
                Salutation = (Salutation?.EnumValue as SalutationType?) ?? SalutationType.Mr
            };

            try
            {
                var response = await DamageCaseServiceModel.CreateOrUpdateContact(request);

                // After a successful save, a SyncDamageCaseOverviewMessage(true) is sent through
                // the messenger to its recipients.
                ServiceProvider.GetRequiredService<IMessenger>().Send(new SyncDamageCaseOverviewMessage(true));
            }
            catch (IsolatedCircuitException)
            {
                // Ignore further requests as the circuit is broken
            }
            catch (Exception ex)
            {
                // The exception is logged and handled here and not rethrown, so the command's
                // ThrownExceptions handler does not see it.
                _logger.LogError(ex, "Error in SaveData");

                await NavigateToGeneralError();
            }
        }
    }

    private async Task SaveAndNextPage()
    {
        // SaveData neither throws on failed validation nor on a handled service error, so
        // NavigateToNext runs after it returns in every such case.
        await SaveData();
        await NavigateToNext();
    }
}
