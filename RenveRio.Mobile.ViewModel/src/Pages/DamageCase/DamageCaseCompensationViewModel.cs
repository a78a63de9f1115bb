/*
 * Fills the damage-case compensation page from the service: a title with the summed value of the
 * motorbike and bike goods, the stored total and IBAN, and the payment recipient taken from the
 * contacts. Every change to Total or Iban reruns ValidateMandatory, which sets IsComplete and
 * IsNextButtonEnabled together, and the latter gates SaveAndNextPageCommand. Saving sends the
 * evaluation only when IsComplete holds and Total parses, then posts a sync message, and because
 * SaveDataToService swallows its errors, navigation to the next page follows whether or not
 * anything was saved.
 */
using System.Globalization;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text.Json;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using RenveRio.Mobile.ViewModel.Validator;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Polly.CircuitBreaker;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

public partial class DamageCaseCompensationViewModel
    : BaseDamageCaseViewModel
{
    #region ---Private properties---

    /// <summary>
    /// Kept equal to IsComplete by ValidateMandatory and observed as the can-execute of
    /// SaveAndNextPageCommand.
    /// </summary>
    [Reactive]
    private bool _isNextButtonEnabled;

    [Reactive]
    private bool _showPaymentRecipient;

    [Reactive]
    private string _titleWithValue;

    [Reactive]
    private string _total;

    [Reactive]
    private string _totalCompensationPlaceholder;

    [Reactive]
    private string _iban;

    [Reactive]
    private string _streetAndNr;

    [Reactive]
    private string _postcode4AndCity;

    [Reactive]
    private string _salutation;

    [Reactive]
    private string _name;

    [Reactive]
    private bool _isComplete;

    [Reactive]
    private bool _isSavingBusy;
    #endregion

    #region ---Commands---

    [Reactive]
    private ReactiveCommand<Unit, Unit> _saveAndNextPageCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadCommand;

    #endregion

    #region --Validators--

    public readonly AmountValidator TotalValidator;

    public readonly RegexValidator IbanValidator;

    #endregion

    #region ---Constructors---

    private readonly ILogger<DamageCaseCompensationViewModel> _logger;

    public DamageCaseCompensationViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<DamageCaseCompensationViewModel>>();
        TotalValidator = new AmountValidator(serviceProvider)
        {
            IsRequired = false,
            isActive = true
        };

        // The pattern checks only the shape: two capital letters and two digits, optionally
        // followed by a space or dash, then groups whose lookahead allows 9 to 30 further
        // alphanumerics.
        IbanValidator = new RegexValidator(serviceProvider, "^([A-Z]{2}[ -]?[0-9]{2})(?=(?:[ -]?[A-Z0-9]){9,30}$)((?:[ -]?[A-Z0-9]{3,5}){2,7})([ -]?[A-Z0-9]{1,3})?$",
            TranslationService.Translate("ErrorInvalidIBANFormat"))
        {
            IsRequired = true,
            isActive = true
        };

        // Until ValidateMandatory has set this to true, SaveAndNextPageCommand cannot execute.
        var canSave = this.WhenAnyValue(x => x.IsNextButtonEnabled);

        SaveAndNextPageCommand = ReactiveCommand.CreateFromTask(SaveAndNextPage, canSave).DisposeWith(SubscriptionDisposables);
        // Exceptions from SaveDataToService never reach this handler because that method catches
        // them itself, so only a failing NavigateToNext ends up here.
        SaveAndNextPageCommand.ThrownExceptions.Subscribe(async void (ex) =>
        {
            await HandleExceptionAsync(ex);
        })
                              .DisposeWith(SubscriptionDisposables);

        LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async void (ex) => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        ValidateCommand = ReactiveCommand.Create(ValidateMandatory).DisposeWith(SubscriptionDisposables);
        ValidateCommand.ThrownExceptions.Subscribe(async void (ex) => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        // The amount and the IBAN are validated on every change, as the page's cells check only themselves.
        this.ObservableForProperty(x => x.Total).Subscribe(_ => ValidateMandatory()).DisposeWith(SubscriptionDisposables);
        this.ObservableForProperty(x => x.Iban).Subscribe(_ => ValidateMandatory()).DisposeWith(SubscriptionDisposables);
    }

    #endregion

    #region ---Methods---

    private async Task Load()
    {
        try
        {
            // The evaluation may be null when none exists yet, so every later use of it is
            // null-conditional.
            EvaluationResponse evaluationResponse = await DamageCaseServiceModel.GetEvaluation();
            var goods = await DamageCaseServiceModel.GetGoods();
            
            var moto = goods.FirstOrDefault(good => GoodsType.Motorbike.Equals(good.GoodsType));
            var bike = goods.FirstOrDefault(good => GoodsType.ACBike.Equals(good.GoodsType));
            // Missing goods count as zero, e.g. a motorbike worth 1200 and no bike gives a total
            // of 1200.
            var total = (moto?.Value ?? 0m) + (bike?.Value ?? 0m);
            // The currency comes from the evaluation first, then from the motorbike, then from the
            // bike, and otherwise from the default CurrencyType.
            var currency = evaluationResponse?.Currency ?? (moto?.Currency ?? (bike?.Currency ?? default(CurrencyType))).ToString();

            TitleWithValue = string.Format(TranslationService.Translate("DamageCaseCompensationValue"), currency, total);
            TotalCompensationPlaceholder = string.Format(TranslationService.Translate("DamageCaseCompensationValuePlaceholder"), currency);
            // Invariant culture keeps the decimal point stable so the TryParse in
            // SaveDataToService reads it back; with no evaluation Total becomes null.
            Total = evaluationResponse?.Total.ToString(CultureInfo.InvariantCulture);
            Iban = evaluationResponse?.Iban ?? string.Empty;
            var contacts = await DamageCaseServiceModel.GetContacts();
            // Only the first contact of type ReceiverCaseSolution is shown as the payment
            // recipient.
            var receiver = contacts.FirstOrDefault(contact => ContactType.ReceiverCaseSolution.Equals(contact.ContactType));
            if (receiver != null)
            {
                var salutationType = receiver.Salutation;
                // The translation key is the enum name with its first character upper-cased,
                // appended to a fixed prefix, and Undefined yields an empty salutation.
                Salutation = SalutationType.Undefined.Equals(salutationType) ? string.Empty : TranslationService.Translate($"DamageCaseContactSalutation{salutationType.ToString().FirstCharToUpper()}");
                Name = receiver.CommpactName;
                StreetAndNr = receiver.Street;
                Postcode4AndCity = $"{receiver.PostalCode} {receiver.City}";
                // Postcode4AndCity always holds at least the joining space, so the second
                // condition depends on StreetAndNr alone.
                ShowPaymentRecipient = (! string.IsNullOrEmpty(Salutation) && ! string.IsNullOrEmpty(Name) ) || (!string.IsNullOrEmpty(StreetAndNr) && ! string.IsNullOrEmpty(Postcode4AndCity));
            }
            else
            {
                ShowPaymentRecipient = false;
            }
        }
        catch (IsolatedCircuitException)
        {
        }
        catch (Exception ex)
        {
            // IsolatedCircuitException is swallowed above without logging or navigation, so the
            // page simply keeps its previous values.
            _logger.LogError(ex, "Error in Load");
            await NavigateToGeneralError();
        }
    }

    private async Task SaveDataToService()
    {
        IsSavingBusy = true;
        try
        {
            // When validation fails or Total does not parse, no request is sent, yet
            // SaveAndNextPage still navigates on.
            if (IsComplete && decimal.TryParse(Total, CultureInfo.InvariantCulture, out var totalAmount))
            {
                var response = await DamageCaseServiceModel.CreateOrUpdateEvaluation(new EvaluationRequest { Iban = Iban, Total = totalAmount });
                // The sync message is sent only after CreateOrUpdateEvaluation returned without
                // throwing.
                ServiceProvider.GetRequiredService<IMessenger>().Send(new SyncDamageCaseOverviewMessage(true));
            }
        }
        catch (IsolatedCircuitException)
        {
        }
        catch (Exception)
        {
            IsSavingBusy = false;
            // The failure is reported only as a toast and not rethrown, so navigation to the next
            // page continues.
            await PopupService.DisplayToast(new ToastMessage(TranslationService.Translate("DamageCaseErrorEvaluationUpdateMessage"), true, 5, toastType: ToastType.Error));
        }
        finally
        {
            IsSavingBusy = false;
        }
        
    }

    private void ValidateMandatory()
    {
        // Total is null after a load with no evaluation; it is then validated as empty.
        IsNextButtonEnabled = IsComplete = TotalValidator.Validate(Total ?? string.Empty).IsValid && IbanValidator.Validate(Iban).IsValid;
    }

    private async Task SaveAndNextPage()
    {
        await SaveDataToService();
        // Runs after the save attempt, whatever its outcome.
        await NavigateToNext();
    }
    #endregion
}
