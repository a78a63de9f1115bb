/*
 * Drives the payment step of a deposit: Load refreshes the sign-in state, turns the tariff from
 * hundredths into a decimal amount, builds the labels and, for a signed-in user, loads the
 * preferred payment method into a PaymentMethodViewModel. Payment then chooses one of two routes
 * from the selected method. OTHER and TWINT go through PaymentInitiate, which gets a billing URL
 * and opens it in a webview. Other selections go through OneClickPayment, which pays in one
 * request. The webview outcome comes back as a BillingOnlineMessage, handled by
 * HandleBillingOnlineMessage. The card and wallet captured while loading are reused when the
 * payment requests are built, so a payment relies on Load having run first.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.Business.Services.DalmeNix;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Request;
using RenveRio.Mobile.Business.Services.DalmeNix.Model;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Messages;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using RenveRio.Mobile.Ui.Pages.DalmeNix.Base;
using EPaymentMethod = RenveRio.Mobile.ViewModel.Controls.Payment.EPaymentMethod;

namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix;

public partial class DalmeNixDepositPaymentViewModel : BaseDalmeNixPageViewModel
{
    /// <summary>
    /// The [Reactive] fields are exposed as the capitalised properties the code assigns and reads,
    /// such as LoadCommand and TotalAmount.
    /// </summary>
    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _paymentCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _loginCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _oneClickPaymentCommand;
    /// <summary>
    /// Starts true and is set to false only by a successful BillingOnlineMessage; a confirmed
    /// one-click payment leaves it unchanged.
    /// </summary>
    [Reactive] private bool _paymentNeeded = true;
    /// <summary>
    /// Set to true by Load when no user is signed in; nothing in this class sets it back to false.
    /// </summary>
    [Reactive] private bool _loginNeeded;
    [Reactive] private string _mailpieceLabel;
    [Reactive] private string _compartmentSizeLabel;
    /// <summary>
    /// Load always sets TariffAmount; TotalAmount is set only when the loaded tariff is above zero.
    /// </summary>
    [Reactive] private decimal? _tariffAmount;
    /// <summary>
    /// A translated, formatted amount string; Payment also uses it as the tracking label, with
    /// "n/a" when it was never set.
    /// </summary>
    [Reactive] private string _totalAmount;
    [Reactive] private bool _isUserLoggedIn;
    [Reactive] private PaymentMethodViewModel _paymentMethod;
    
    public string CompartmentId;
    public object ToastControl { get; set; }
    
    /// <summary>
    /// Assigned only in SetPaymentViewViewModel, and only when the card passes CanUseCreditCard;
    /// passed into ToDalmeNixEPaymentMethod when payment requests are built.
    /// </summary>
    private CreditCard _creditCard;
    /// <summary>
    /// Assigned only when the loaded wallet has a positive balance, and never reset in this class.
    /// </summary>
    private Wallet _wallet;
    private readonly IAppStateService _appStateService;
    private readonly IMessenger _messenger;
    private readonly IRemoteConfig _remoteConfig;
    private readonly ILogger<DalmeNixDepositPaymentViewModel> _logger;
    /// <summary>
    /// Read once in the constructor and used to parse the card expiry date while the payment method
    /// loads.
    /// </summary>
    private readonly string _mp24CrecitCardExpirationFormat;
    
    public DalmeNixDepositPaymentViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _messenger = serviceProvider.GetRequiredService<IMessenger>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _logger = serviceProvider.GetRequiredService<ILogger<DalmeNixDepositPaymentViewModel>>();

        // IsExecuting feeds IsBusy while loading, and ThrownExceptions is subscribed so failures
        // reach HandleExceptionAsync instead of ReactiveUI's default exception handler, which
        // would rethrow them.
        LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
        LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        // The lambda drops the Unit parameter and calls Payment.
        PaymentCommand = ReactiveCommand.CreateFromTask(_ => Payment()).DisposeWith(SubscriptionDisposables);
        PaymentCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        // Also reachable directly, so a one-click payment can start without Payment's check for a
        // NONE selection.
        OneClickPaymentCommand = ReactiveCommand.CreateFromTask(OneClickPayment).DisposeWith(SubscriptionDisposables);
        OneClickPaymentCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        LoginCommand = ReactiveCommand.CreateFromTask(PerformLogin).DisposeWith(SubscriptionDisposables);
        LoginCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);
        LoginCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        // Reads the format before the messenger registration below, so the field is set before any
        // message can arrive.
        _mp24CrecitCardExpirationFormat = _remoteConfig.GetAppConfig().DalmeNixCreditCardExpirationDateFormat;
        // Only messages whose Service equals "mp24" are handled; a null message or Service fails
        // the is true test. The handler is an async lambda, so the messenger does not wait for it
        // to finish.
        _messenger.Register<DalmeNixDepositPaymentViewModel, BillingOnlineMessage>(this, async (r, msg) =>
        {
            if (msg?.Service?.Equals("mp24") is true)
            {
                await HandleBillingOnlineMessage(msg);
            }
        });
    }

    private async Task Load()
    {
        // The sign-in state is refreshed on every load, before the login and payment-method
        // decisions below rely on it.
        await UpdateSessionState();
        if (!IsUserLoggedIn)
        {
            LoginNeeded = true;
        }

        var tariffAmount = bdp.Tariff?.TariffAmount;
        // The tariff is held in hundredths, so 550 becomes 5.50; a missing tariff leaves
        // TariffAmount null.
        TariffAmount = tariffAmount.HasValue ? (decimal)tariffAmount / 100 : null;
        MailpieceLabel = bdp.MailpieceId.GetMailpieceIdString();
        // Built from the deposit request's compartment size; see GetCompartmentSizeLabel.
        CompartmentSizeLabel = GetCompartmentSizeLabel();

        // A user who is not signed in gets no payment method, and PaymentMethod keeps whatever
        // value it had.
        if (IsUserLoggedIn)
        {
            await SetPaymentViewViewModel(bdp.MailpieceId);
        }
    }

    private async Task UpdateSessionState()
    {
        IsUserLoggedIn = await _appStateService.IsUserSignedIn();
    }

    /// <summary>
    /// Each known size fills the same translated label template with the size name and its height
    /// text. A null deposit request, a null size or any other size gives an empty string.
    /// </summary>
    public string GetCompartmentSizeLabel()
    {
        return bdp.DepositRequest?.Size switch
        {
            ECompartmentSize.S => string.Format(TranslationService.Translate("DalmeNixCompartmentSizeLabel"), TranslationService.Translate("DalmeNixCompartmentSizeS"), TranslationService.Translate("DalmeNixCompartmentSizeSHeight")),
            ECompartmentSize.M => string.Format(TranslationService.Translate("DalmeNixCompartmentSizeLabel"), TranslationService.Translate("DalmeNixCompartmentSizeM"), TranslationService.Translate("DalmeNixCompartmentSizeMHeight")),
            ECompartmentSize.L => string.Format(TranslationService.Translate("DalmeNixCompartmentSizeLabel"), TranslationService.Translate("DalmeNixCompartmentSizeL"), TranslationService.Translate("DalmeNixCompartmentSizeLHeight")),
            ECompartmentSize.XL => string.Format(TranslationService.Translate("DalmeNixCompartmentSizeLabel"), TranslationService.Translate("DalmeNixCompartmentSizeXL"), TranslationService.Translate("DalmeNixCompartmentSizeXLHeight")),
            _ => string.Empty
        };
    }

    private async Task SetPaymentViewViewModel(string mailpieceId)
    {
        // A lifted comparison on a null TariffAmount is false, so a null or zero tariff skips
        // loading the payment method and leaves TotalAmount unset.
        if (TariffAmount > 0)
        {
            // Load passes bdp.MailpieceId itself, so on that path the value stays the same.
            bdp.MailpieceId = mailpieceId;
            // The decimal tariff, for example 5.50, is formatted as a CHF currency string and
            // inserted into the translated pay-amount template.
            TotalAmount = string.Format(TranslationService.Translate("PaymentPayAmount"), RenveRio.Mobile.Business.Utilities.CurrencyStringUtility.GetCurrencyString(TariffAmount, "CHF"));
            try
            {
                // A null result skips the block, and PaymentMethod stays unchanged.
                var preferredPaymentMethod = await bdp.GetPreferredPaymentMethod();
                if (preferredPaymentMethod != null)
                {
                    var paymentMethod = EPaymentMethod.NONE;
                    // The card types, a saved card alias among them, map to the single CREDITCARD
                    // option. Any other type keeps NONE, but the view model is still built.
                    switch (preferredPaymentMethod.Type)
                    {
                        case EPaymentType.ALIAS:
                        case EPaymentType.CREDITCARD:
                        case EPaymentType.AUTHORIZED_CREDITCARD:
                            paymentMethod = EPaymentMethod.CREDITCARD;
                            break;
                        case EPaymentType.WALLET:
                            paymentMethod = EPaymentMethod.WALLET;
                            break;
                    }

                    var formattedCard = string.Empty;
                    // The card is kept, and its number formatted, only when CanUseCreditCard
                    // accepts its enabled flag and number; otherwise formattedCard stays empty.
                    if (CreditCardHelper.CanUseCreditCard(preferredPaymentMethod.CreditCard?.Enabled,
                            preferredPaymentMethod.CreditCard?.CardNumber))
                    {
                        _creditCard = preferredPaymentMethod.CreditCard;
                        formattedCard =
                            CreditCardHelper.GetCreditCardString(preferredPaymentMethod.CreditCard?.CardNumber);
                    }

                    decimal? walletBalance = null;

                    // A null balance fails the lifted comparison, so only a positive balance is
                    // offered; 250 becomes 2.50.
                    if (preferredPaymentMethod.Wallet?.CurrentKlpCreditBalance > 0)
                    {
                        _wallet = preferredPaymentMethod.Wallet;
                        walletBalance = preferredPaymentMethod.Wallet?.CurrentKlpCreditBalance / 100m;
                    }

                    // Reads the _creditCard field, so when this load's card was not accepted the
                    // field's earlier value, or null, is used.
                    var expirationDate = CreditCardHelper.GetExpiryDate(_creditCard?.ExpiryDate, _mp24CrecitCardExpirationFormat);

                    // The enum name, such as "CREDITCARD" or "NONE", is passed as the initial
                    // method together with the card text, brand, expiry and wallet balance.
                    PaymentMethod = new PaymentMethodViewModel(ServiceProvider, paymentMethod.ToString(), formattedCard, _creditCard?.Method?.ToCreditCardBrandType(), expirationDate, walletBalance);
                }
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
            }
            catch (Exception ex)
            {
                // Any other failure is logged and sent to the general error page; the Polly
                // IsolatedCircuitException caught just above passes with no log or navigation.
                _logger.LogError(ex, "Error in GetPreferredPaymentMethod");
                await NavigateToGeneralError(ex, null, nameof(SetPaymentViewViewModel));
            }
        }

        // Runs even when the tariff is not positive, so an existing payment method then gets a
        // null or zero total.
        if (PaymentMethod != null)
        {
            PaymentMethod.TotalAmount = TariffAmount;
        }
    }

    private async Task Cancel()
    {
        // Tracks the close click first, then clears the service model before navigating back to
        // the root.
        Tracker.TrackIconButtonClick("close", TranslationService.Translate("Close"), "mp24-supplementary-payment");
        await ResetServiceModel();
        await NavigateToRoot(true);
    }

    private async Task OpenCompartment()
    {
        // Opens the "mp24" modal on its "compartment-interaction" page; both payment routes finish
        // here on success.
        await OpenModal("mp24", new DalmeNixPageMessage("compartment-interaction"), false, true, true, true, false);
    }

    private async Task Payment()
    {
        Tracker.TrackPrimaryButtonClick("pay", TotalAmount ?? "n/a", "mp24-supplementary-payment");
        // A missing PaymentMethod counts as NONE, and a NONE selection starts no payment.
        var selectedPaymentMethod = PaymentMethod?.GetSelectedPaymentMethod() ?? EPaymentMethod.NONE;

        // OTHER and TWINT need the external billing page; every other selection, such as
        // CREDITCARD or WALLET, is paid in one request.
        if (selectedPaymentMethod == EPaymentMethod.OTHER || selectedPaymentMethod == EPaymentMethod.TWINT)
        {
            await PaymentInitiate();
        }
        else if (selectedPaymentMethod != EPaymentMethod.NONE)
        {
            await OneClickPayment();
        }
    }

    private async Task OneClickPayment()
    {
        var paymentConfirmed = false;
        EPaymentMethod? selectedPaymentMethod = null;
        try
        {
            // Read inside the try so that the catch can still report which method was selected.
            selectedPaymentMethod = PaymentMethod?.GetSelectedPaymentMethod();
            var depositRequest = bdp.DepositRequest;
            var depositPaymentRequest = new DepositPaymentRequest
            {
                MailpieceId = depositRequest?.MailpieceId,
                AdditionalServices = depositRequest?.AdditionalServices,
                Size = depositRequest.Size,
                AccessibleZone = depositRequest?.AccessibleZone
            };

            // When the command is run directly with no selection, PaymentType and PaymentMethod
            // are both null.
            var oneClickPaymentRequest = new OneClickPaymentRequest
            {
                PaymentType = selectedPaymentMethod?.ToDalmeNixPaymentType(),
                PaymentMailpieceType = EPaymentMailpieceType.VALUABLE,
                PaymentMethod = selectedPaymentMethod?.ToDalmeNixEPaymentMethod(_creditCard, _wallet),
                DepositRequest = depositPaymentRequest
            };

            var result = await bdp.OneClickPayment(oneClickPaymentRequest);
            // Any non-null result counts as a confirmed payment.
            paymentConfirmed = result is not null;
            if (paymentConfirmed)
            {
                // CompartmentId and PaymentSuccess are stored on bdp before the compartment modal
                // opens.
                bdp.CompartmentId = result?.CompartmentId;
                bdp.PaymentSuccess = paymentConfirmed;
                await OpenCompartment();
            }
            else
            {
                var paymentMethodString = selectedPaymentMethod?.ToString().ToLowerInvariant();
                Tracker.TrackErrorMessage("system_error", paymentMethodString ?? "n/a", string.Empty, "mp24-supplementary-payment", new Dictionary<string, object>{{"error_message", TranslationService.Translate("PaymentErrorMessage")}});
                // The toast's action calls OneClickPayment again, which reads the current
                // selection afresh; that method catches its own exceptions.
                await PopupService.DisplayToast(new ToastMessage(TranslationService.Translate("PaymentRetryMessage"), false, 5, TranslationService.Translate("PaymentRetryAction"), new Command(async () =>
                {
                    Tracker.TrackLinkButtonClick("close", TranslationService.Translate("PaymentRetryMessage"), "mp24-supplementary-payment");
                    await OneClickPayment();
                }), ToastType.Error));
            }
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
        }
        catch (Exception exception)
        {
            var paymentMethodString = selectedPaymentMethod?.ToString().ToLowerInvariant();
            // An unexpected failure is logged and tracked as a payment_error, then goes straight
            // to the general error page.
            _logger.LogError(exception, "Error in Payment");
            Tracker.TrackErrorMessage("payment_error",
                paymentMethodString ?? "n/a",
                string.Empty,
                "mp24-supplementary-payment", new Dictionary<string, object>{{"error_message", TranslationService.Translate("PaymentErrorMessage")}});
            await NavigateToGeneralError(exception, null, "OneClickPayment");
        }
    }

    private async Task PaymentInitiate()
    {
        EPaymentMethod? selectedPaymentMethod = null;
        try
        {
            selectedPaymentMethod = PaymentMethod?.GetSelectedPaymentMethod();
            var depositRequest = bdp.DepositRequest;
            var depositPaymentRequest = new DepositPaymentRequest
            {
                MailpieceId = depositRequest?.MailpieceId,
                AdditionalServices = depositRequest?.AdditionalServices,
                Size = depositRequest.Size,
                AccessibleZone = depositRequest?.AccessibleZone
            };

            // Unlike the one-click request, this one carries the language and sets no PaymentType.
            var request = new PaymentInitiatorRequest
            {
                Lang = GetLanguage(),
                PaymentMailpieceType = EPaymentMailpieceType.VALUABLE,
                PaymentMethod = selectedPaymentMethod?.ToDalmeNixEPaymentMethod(_creditCard, _wallet),
                DepositRequest = depositPaymentRequest
            };

            var result = await bdp.InitiatePayment(request);
            // Stored before the URL check, so an initiation without a URL still overwrites
            // CompartmentId, possibly with null.
            bdp.CompartmentId = result?.CompartmentId;
            if (!string.IsNullOrWhiteSpace(result?.BillingonlineUrl))
            {
                // With the mock implementation, the webview is skipped and a Success message goes
                // straight into the handler the messenger uses.
                if (bdp.IsMockImplementation)
                {
                    await HandleBillingOnlineMessage(new BillingOnlineMessage { Service = "mp24", State = EBillingOnlineState.Success });
                }
                else
                {
                    // The outcome of the billing page is expected back as a BillingOnlineMessage,
                    // registered in the constructor.
                    await NavigateTo("webview", new WebViewPageParameters(){ Url = result.BillingonlineUrl}, false, false, true, false);
                }
            }
            else
            {
                var paymentMethodString = selectedPaymentMethod?.ToString().ToLowerInvariant();
                Tracker.TrackErrorMessage("system_error", paymentMethodString ?? "n/a", string.Empty, "mp24-supplementary-payment", new Dictionary<string, object>{{"error_message", TranslationService.Translate("PaymentErrorMessage")}});
                await PopupService.DisplayToast(new ToastMessage(TranslationService.Translate("PaymentRetryMessage"), false, 5, TranslationService.Translate("PaymentRetryAction"), new Command(_ =>
                {
                    Tracker.TrackLinkButtonClick("retry", TranslationService.Translate("PaymentRetryAction"), "mp24-supplementary-payment");
                    // Execute returns a cold observable, so Subscribe is what actually starts the
                    // command; the retry runs through Payment and its routing again.
                    PaymentCommand.Execute().Subscribe();
                }), ToastType.Error));
            }
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
        }
        catch (Exception exception)
        {
            _logger.LogError(exception, "Error in Payment");
            var paymentMethodString = selectedPaymentMethod?.ToString().ToLowerInvariant();
            Tracker.TrackErrorMessage("payment_error", paymentMethodString ?? "n/a", string.Empty, "mp24-supplementary-payment", new Dictionary<string, object>{{"error_message", TranslationService.Translate("PaymentErrorMessage")}});
            // Unlike OneClickPayment, the error is only offered as a toast, and the general error
            // page opens only if the user taps its action.
            await PopupService.DisplayToast(new ToastMessage(TranslationService.Translate("PaymentErrorMessage"), false, 5, TranslationService.Translate("PaymentErrorAction"),
                new Command(async () => { await NavigateToGeneralError(exception, null, nameof(PaymentInitiate)); }), ToastType.Error));
        }
    }

    private async Task PerformLogin()
    {
        // The "payment-deposit" message goes with the login modal.
        var navigationMessage = new NavigationMessage("payment-deposit");
        await OpenModal("no-way-page", NoWayPageType.Login, false, true, true, true, true, navigationMessage);
    }

    /// <summary>
    /// Called by the messenger registration and by the mock path in PaymentInitiate; a state other
    /// than the three checked does nothing.
    /// </summary>
    public async Task HandleBillingOnlineMessage(BillingOnlineMessage msg)
    {
        if (msg == null)
        {
            return;
        }
        
        if (msg.State == EBillingOnlineState.Success)
        {
            bdp.PaymentSuccess = true;
            // The only place in this class where PaymentNeeded becomes false; the flag is set
            // before the compartment modal opens.
            PaymentNeeded = false;
            await OpenCompartment();
        }
        else if (msg.State == EBillingOnlineState.Retry)
        {
            // The retry action binds PaymentCommand itself, so a tap runs the full Payment routing
            // again.
            await PopupService.DisplayToast(new ToastMessage(TranslationService.Translate("PaymentRetryMessage"), false, 5, TranslationService.Translate("PaymentRetryAction"), PaymentCommand, ToastType.Error));
        }
        else if (msg.State == EBillingOnlineState.Failure)
        {
            // A failure is tracked as an event, then the general error page opens with no
            // exception details.
            Tracker.TrackEvent("error_message", "payment_error", "error", msg.State.ToString() ?? string.Empty, "mp24-payment-needed");
            await NavigateToGeneralError();
        }
    }
}
