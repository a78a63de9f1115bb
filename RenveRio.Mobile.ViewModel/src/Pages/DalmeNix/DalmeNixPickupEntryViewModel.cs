/*
 * Runs the pickup screen for a notification code that may cover several mail pieces, shown one at
 * a time, and leads the user through login, signature, payment, opening the compartment or
 * refusing the piece. Load fetches the withdrawal list into bdp when needed.
 * MapMailpieceWithdrawalList then resets the screen, and HandleMailpieceWithdrawal decides which
 * single action the first remaining piece calls for. Payment either goes through a web redirect,
 * whose result comes back later as a BillingOnlineMessage, or through a one-click request that
 * opens the compartment at once. Refusals, errors and a missing address verification all remove
 * the current piece from bdp; errors also set bdp.WithdrawalError, which makes the next load fetch
 * the list again.
 */
using System.Collections.ObjectModel;
using System.Net;
using System.Reactive;
using System.Reactive.Linq;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Models.DalmeNix;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Request;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response;
using RenveRio.Mobile.Business.Services.DalmeNix.Model;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.Ui.Pages.DalmeNix.Base;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Extensions;
using RenveRio.Mobile.ViewModel.Messages;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using ReactiveUI;
using Refit;
using Splat;
using Polly.CircuitBreaker;
using System.Reactive.Disposables;
using IDisposable = System.IDisposable;
using EPaymentMethod = RenveRio.Mobile.ViewModel.Controls.Payment.EPaymentMethod;

namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix;

/// <summary>
/// Progress through the list is read and written on bdp: remaining pieces, counters, signature,
/// compartment id, payment result and confirmations. The reactive fields below only describe the
/// piece currently shown.
/// </summary>
public class DalmeNixPickupEntryViewModel : BaseDalmeNixPageViewModel
{
    [Reactive] private string _title;
    [Reactive] private bool _isUserLoggedIn;
    /// <summary>
    /// LoginNeeded, SignNeeded and PaymentNeeded are reset on every mapping.
    /// HandleMailpieceWithdrawal sets at most one of them true, checking login first, then
    /// signature, then payment.
    /// </summary>
    [Reactive] private bool _loginNeeded;
    [Reactive] private bool _signNeeded;
    [Reactive] private bool _paymentNeeded;
    [Reactive] private string _sender;
    /// <summary>
    /// Amount in francs, not hundredths. Each mapping resets it to 0, and only the payment branch
    /// of HandleMailpieceWithdrawal sets it.
    /// </summary>
    [Reactive] private decimal? _totalTaxAmount;
    [Reactive] private string _totalTaxAmountText;
    [Reactive] private PaymentMethodViewModel _paymentMethod;

    public object ToastControl { get; set; }

    /// <summary>
    /// Cleared at the start of every mapping and then given at most one item, the first remaining
    /// piece.
    /// </summary>
    public ObservableCollection<ConsignmentItem> MyConsignments { get; } = new ObservableCollection<ConsignmentItem>();


    /// <summary>
    /// Both are set from the preferred payment method response, and only when usable: the card must
    /// pass CanUseCreditCard and the wallet balance must be above zero. They are handed to
    /// ToDalmeNixEPaymentMethod when a payment request is built.
    /// </summary>
    private CreditCard _creditCard;
    private Wallet _wallet;

    // Services
    private readonly IAppStateService _appStateService;
    private readonly IMessenger _messenger;
    private readonly IBottomSheetService _bottomSheetService;

    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _paymentCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _loginCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _openCompartmentCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _refuseCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _refuseFinishCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _cancelCommand;

    private readonly IRemoteConfig _remoteConfig;
    private readonly ILogger<DalmeNixPickupEntryViewModel> _logger;

    /// <summary>
    /// Date format used to parse the stored card's expiry in SetPaymentViewViewModel.
    /// </summary>
    private string _mp24CrecitCardExpirationFormat;

    /// <summary>
    /// Seconds the refusal toast stays open. RefuseFinish waits the same time, 5 s giving 5000 ms,
    /// before closing popups and navigating, so the toast can run its course.
    /// </summary>
    private int _refuseFinishTimeSpanSeconds = 5;

    public DalmeNixPickupEntryViewModel(IServiceProvider serviceProvider,
        Dictionary<string, object> additionalAnalyticsData = null) : base(serviceProvider, additionalAnalyticsData)
    {
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _messenger = serviceProvider.GetRequiredService<IMessenger>();
        _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
        _logger = serviceProvider.GetRequiredService<ILogger<DalmeNixPickupEntryViewModel>>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();

        // Every command sends its failures through ThrownExceptions to HandleExceptionAsync.
        // Without a subscriber, ReactiveUI would pass them to its default exception handler.
        LoadCommand = ReactiveCommand.CreateFromTask(Load)
            .DisposeWith(SubscriptionDisposables);
        // IsBusy first follows LoadCommand alone.
        LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy)
            .DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        LoginCommand = ReactiveCommand.CreateFromTask(PerformLogin)
            .DisposeWith(SubscriptionDisposables);
        LoginCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        PaymentCommand = ReactiveCommand.CreateFromTask(_ => Payment())
            .DisposeWith(SubscriptionDisposables);
        PaymentCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        OpenCompartmentCommand = ReactiveCommand.CreateFromTask(OpenCompartment)
            .DisposeWith(SubscriptionDisposables);
        OpenCompartmentCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        RefuseCommand = ReactiveCommand.CreateFromTask(Refuse)
            .DisposeWith(SubscriptionDisposables);
        RefuseCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        RefuseFinishCommand = ReactiveCommand.CreateFromTask(RefuseFinish)
            .DisposeWith(SubscriptionDisposables);
        // IsBusy is true while either refuse finish or load runs, for example during the 5-second
        // wait in RefuseFinish. This helper is assigned to _isBusy after the load-only one above.
        RefuseFinishCommand.IsExecuting.CombineLatest(LoadCommand.IsExecuting, (refusing, loading) => refusing || loading)
            .ToProperty(this, x => x.IsBusy, out _isBusy)
            .DisposeWith(SubscriptionDisposables);
        RefuseFinishCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        CancelCommand = ReactiveCommand.CreateFromTask(Cancel)
            .DisposeWith(SubscriptionDisposables);
        CancelCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        // Read once, so every payment view built by this instance parses expiry dates with the
        // same format.
        _mp24CrecitCardExpirationFormat = _remoteConfig.GetAppConfig().DalmeNixCreditCardExpirationDateFormat;

        // The redirect flow started in PaymentInitiate reports its outcome here. Only messages
        // whose Service is "mp24" are handled; others, and messages with a null service, are
        // ignored.
        _messenger.Register<DalmeNixPickupEntryViewModel, BillingOnlineMessage>(this, async (r, msg) =>
        {
            if (msg?.Service?.Equals("mp24") == true)
            {
                await HandleBillingOnlineMessage(msg);
            }
        });

        // A "DalmeNix" Refresh reloads through LoadCommand, so busy state and exception handling
        // apply. A "DalmeNix" Cleared stops this instance from receiving any message, including
        // billing results.
        _messenger.Register<DalmeNixPickupEntryViewModel, SyncMessage>(this, (r, msg) =>
        {
            if (msg.SyncData?.Equals("DalmeNix") == true && SyncMessageOperation.Refresh.Equals(msg.SyncMessageOperation))
            {
                LoadCommand.Execute().Subscribe();
            }

            if (msg.SyncData?.Equals("DalmeNix") == true && SyncMessageOperation.Cleared.Equals(msg.SyncMessageOperation))
            {
                _messenger.UnregisterAll(this);
            }
        });
    }

    /// <summary>
    /// Drops both subscriptions, so a page left by going back no longer reacts to billing or sync
    /// messages.
    /// </summary>
    protected override Task NavigatedBack()
    {
        _messenger.UnregisterAll(this);
        return base.NavigatedBack();
    }

    /// <summary>
    /// The title is reset before mapping, so the "n of m" suffix only appears when the mapping adds
    /// it. Session state is read before the list because HandleMailpieceWithdrawal uses
    /// IsUserLoggedIn to choose between login and the sign or pay actions.
    /// </summary>
    private async Task Load()
    {
        Title = TranslationService.Translate("DalmeNixPickupReady");
        await UpdateSessionState();
        await LoadMailpieceWithdrawalList();
    }

    private async Task UpdateSessionState()
    {
        IsUserLoggedIn = await _appStateService.IsUserSignedIn();
    }

    /// <summary>
    /// The list is fetched only after an earlier error or when no pieces are held. Otherwise a
    /// repeated Load maps the pieces already in bdp without another request.
    /// </summary>
    private async Task LoadMailpieceWithdrawalList()
    {
        if (bdp.WithdrawalError ||
            bdp.MailpieceWithdrawalList is null or { MailpieceWithdrawal.Count: 0 })
        {
            // Polly's IsolatedCircuitException, thrown when the circuit has been isolated
            // manually, is swallowed without any message. Any other failure is logged and passed
            // to ShowError, which drops the current piece and flags the error.
            try
            {
                bdp.MailpieceWithdrawalList = await bdp.GetMailpieceWithdrawalList(bdp.NotificationCode);
                // WithdrawalTotalCount comes from the freshly fetched count and feeds the "n of m"
                // title. A null or empty result is reported as no mail piece connected, with
                // status 404.
                if (bdp.MailpieceWithdrawalList?.MailpieceWithdrawal?.Count > 0)
                {
                    bdp.WithdrawalTotalCount = bdp.MailpieceWithdrawalList.MailpieceWithdrawal.Count;
                }
                else
                {
                    await HandleClientError(EClientErrorType.NO_MAILPIECE_CONNECTED, HttpStatusCode.NotFound);
                }
            }
            catch (IsolatedCircuitException)
            {
                // ignored
            }
            catch (Exception exc)
            {
                _logger.LogError(exc, "Error in GetMailpieceWithdrawalList");
                await ShowError(exc);
            }
        }

        // Mapping runs even after a failed fetch; with no pieces left it only clears the screen
        // state and returns.
        await MapMailpieceWithdrawalList();
    }


    /// <summary>
    /// Callers pass showMultipledialog false after a refusal, so the multiple-pieces prompt is not
    /// shown again for the remaining pieces.
    /// </summary>
    private async Task MapMailpieceWithdrawalList(bool showMultipledialog = true)
    {
        // Resetting first means a piece that needs neither login, signature nor payment leaves all
        // three flags false and shows only the open and refuse buttons.
        LoginNeeded = false;
        SignNeeded = false;
        PaymentNeeded = false;
        Sender = null;
        TotalTaxAmount = 0;
        MyConsignments.Clear();

        // Null or empty list: the screen stays cleared and no piece is shown.
        if (!(bdp.MailpieceWithdrawalList?.MailpieceWithdrawal?.Count > 0))
        {
            return;
        }

        // Wenn eine Liste von Sendungsnummer vorhanden ist, setze den Title auf den Z채hler. Also z.B "Postfach Nr. 1 3 von 3"
        if (bdp.WithdrawalTotalCount > 1)
        {
            // Example: with WithdrawalTotalCount 3 and one piece already finished
            // (WithdrawalSuccessCount 1), currentWithdrawalNumber is 2 and the title ends with 2
            // of 3. With a single piece, the title stays the plain text set in Load.
            int currentWithdrawalNumber = bdp.WithdrawalSuccessCount + 1;
            Title = TranslationService.Translate("DalmeNixPickupReady") + " " +
                    string.Format(TranslationService.Translate("DalmeNixPickReadyNofM"), currentWithdrawalNumber,
                        bdp.WithdrawalTotalCount);
        }


        // The prompt appears only when more than one piece remains, the caller allows it and no
        // signature has been captured yet. The signature check keeps it from coming back after the
        // user has signed. Declining cancels the whole flow, and nothing is mapped.
        if (bdp.MailpieceWithdrawalList?.MailpieceWithdrawal?.Count > 1 && showMultipledialog &&
            bdp.Signature == null)
        {
            bool confirmed = await DialogService.DisplayAlert(TranslationService.Translate("DalmeNixPickupReadyMultipleTitle"),
                TranslationService.Translate("DalmeNixPickupReadyMultipleDescription"),
                TranslationService.Translate("Ok"),
                TranslationService.Translate("Cancel"));

            if (!confirmed)
            {
                await CancelDalmeNixFlow();
                return;
            }
        }

        // Only the first remaining piece is shown. A null entry goes to HandleMailpieceWithdrawal,
        // where it does nothing, and an unauthorized piece goes to the address-verification error
        // path.
        MailpieceWithdrawal mailPieceWithdrawal = bdp.MailpieceWithdrawalList?.MailpieceWithdrawal?.FirstOrDefault();
        if (mailPieceWithdrawal is null or { WithdrawalAuthorized: true })
        {
            await HandleMailpieceWithdrawal(mailPieceWithdrawal);
        }
        else
        {
            await MissingAddressVerification();
        }
    }


    /// <summary>
    /// Builds the card for one piece and chooses the single action the user must take next. It also
    /// fills the payment view for logged-in users.
    /// </summary>
    private async Task HandleMailpieceWithdrawal(MailpieceWithdrawal mailPieceWithdrawal)
    {
        if (mailPieceWithdrawal is not null)
        {
            // Marks this piece as current on bdp; the later removal after a refusal or error
            // refers to it.
            bdp.SetCurrentMailpieceWithdrawal(mailPieceWithdrawal);

            Sender = mailPieceWithdrawal.Sender;

            bool signNeeded = mailPieceWithdrawal.SignatureRequired;
            // TaxAmount is in hundredths: 1250 becomes 12.50, shown as a CHF string. Zero means no
            // payment is due.
            decimal paymentNeeded = (decimal)mailPieceWithdrawal.TaxAmount / 100;

            string primaryCommandText = TranslationService.Translate("DalmeNixPickupOpenCompartment");
            string secondaryCommandText = TranslationService.Translate("DalmeNixPickupRefuse");
            ObservableCollection<SubText> subTexts = new ObservableCollection<SubText>();

            var conditions = new List<string>();

            if (signNeeded)
            {
                conditions.Add(TranslationService.Translate("DalmeNixPickupSignatureNeeded"));
            }

            if (paymentNeeded > 0)
            {
                conditions.Add(string.Format(TranslationService.Translate("DalmeNixPickupPaymentNeeded"),
                    CurrencyStringUtility.GetCurrencyString(paymentNeeded, "CHF")));
            }

            if (conditions.Count > 0)
            {
                // The conditions become one untitled subtext with one line per condition. A piece
                // needing both signature and payment shows two lines; a piece needing neither adds
                // no subtext.
                subTexts.Add(new SubText(null, string.Join(Environment.NewLine, conditions)));
            }

            // The deadline is split into its date and time parts to fill the two placeholders of
            // the translation.
            string limitTitle = string.Format(TranslationService.Translate("DalmeNixPickupLimitUntil"),
                mailPieceWithdrawal.WithdrawalDeadline.ToString("dd.MM.yyyy"),
                mailPieceWithdrawal.WithdrawalDeadline.ToString("HH:mm"));
            subTexts.Add(new SubText(TranslationService.Translate("DalmeNixPickupLimit"), limitTitle));

            // Branch order matters. A guest who must sign or pay sees only the login prompt, with
            // both buttons hidden. A logged-in user is asked to sign first, even if payment is
            // also due. Payment is offered only once no signature is pending, and then the card's
            // primary button is hidden.
            if (!IsUserLoggedIn && (signNeeded || paymentNeeded > 0))
            {
                LoginNeeded = true;

                primaryCommandText = null;
                secondaryCommandText = null;
            }
            else if (signNeeded && string.IsNullOrWhiteSpace(bdp.Signature))
            {
                Tracker.TrackErrorMessage("info", "signature-needed", string.Empty, "mp24-sign-receivement",  new Dictionary<string, object> { { "error_message", TranslationService.Translate("DalmeNixPickupSignTitle") } });
                
                SignNeeded = true;
                primaryCommandText = TranslationService.Translate("DalmeNixPickupSign");
            }
            else if (paymentNeeded > 0)
            {
                TotalTaxAmount = paymentNeeded;

                PaymentNeeded = true;
                primaryCommandText = null;
            }

            ConsignmentItem consignmentItem = new ConsignmentItem()
            {
                Glyph = GetGlyph(mailPieceWithdrawal),
                Title = mailPieceWithdrawal.Sender,
                Subtitle = GetSubtitle(mailPieceWithdrawal),
                SubTexts = subTexts,
                PrimaryCommandText = primaryCommandText,
                SecondaryCommandText = secondaryCommandText,
            };
            MyConsignments.Add(consignmentItem);

            // Guests get no payment view. For logged-in users, SetPaymentViewViewModel does
            // nothing unless PaymentNeeded, apart from updating the amount on an existing
            // PaymentMethod.
            if (IsUserLoggedIn)
            {
                await SetPaymentViewViewModel();
            }

            if (PaymentNeeded)
            {
                // TryAdd keeps the first value when the key already exists, so repeated mappings
                // don't throw.
                AdditionalAnalyticsData?.TryAdd("on_page_buttons", "payment_available");
            }
        }
    }

    /// <summary>
    /// Produces "&lt;formatted id&gt; (Letter)" or "&lt;formatted id&gt; (Parcel)" in translated
    /// form. Any type other than LETTER counts as a parcel.
    /// </summary>
    private string GetSubtitle(MailpieceWithdrawal mailPieceWithdrawal)
    {
        string mailpieceType = mailPieceWithdrawal.MailpieceType == EMailpieceType.LETTER
            ? TranslationService.Translate("DalmeNixPickupLetter")
            : TranslationService.Translate("DalmeNixPickupParcel");

        return $"{mailPieceWithdrawal.MailpieceId.GetMailpieceIdString()} ({mailpieceType})";
    }

    /// <summary>
    /// Uses the same letter-or-other split as GetSubtitle.
    /// </summary>
    private string GetGlyph(MailpieceWithdrawal mailPieceWithdrawal)
    {
        return mailPieceWithdrawal.MailpieceType == EMailpieceType.LETTER
            ? "I"
            : "H";
    }

    /// <summary>
    /// Opens the login modal and hands it a pending navigation to "payment-withdrawal" through the
    /// pendingNavigation argument.
    /// </summary>
    private async Task PerformLogin()
    {
        Tracker.TrackPrimaryButtonClick("login", TranslationService.Translate("DalmeNixPickupLogin"), "payment-withdrawal");

        var messageLogin = new NavigationMessage("payment-withdrawal", null, false, true, false, false, null);

        await OpenModal(
            "no-way-page", 
            NoWayPageType.Login, 
            false, 
            true, 
            true, 
            true, 
            true,
            pendingNavigation: messageLogin);
    }

    /// <summary>
    /// When payment is due, fills PaymentMethod from the user's preferred payment method. It always
    /// pushes the current amount into any existing PaymentMethod.
    /// </summary>
    private async Task SetPaymentViewViewModel()
    {
        if (PaymentNeeded)
        {
            TotalTaxAmountText = string.Format(TranslationService.Translate("PaymentPayAmount"),
                CurrencyStringUtility.GetCurrencyString(TotalTaxAmount, "CHF"));

            try
            {
                PreferredPaymentMethodResponse preferredPaymentMethodResponse = await bdp.GetPreferredPaymentMethod();
                if (preferredPaymentMethodResponse is not null)
                {
                    EPaymentMethod selectedPaymentMethod = EPaymentMethod.NONE;

                    // Alias, credit card and one-click card types start with CREDITCARD selected,
                    // and both wallet types with WALLET. Any other type leaves NONE, which Payment
                    // treats as nothing selected.
                    switch (preferredPaymentMethodResponse.Type)
                    {
                        case EPaymentType.ALIAS:
                        case EPaymentType.Creditcard:
                        case EPaymentType.OneClickCreditcard:
                            {
                                selectedPaymentMethod = EPaymentMethod.CREDITCARD;
                                break;
                            }
                        case EPaymentType.WALLET:
                        case EPaymentType.OneClickWallet:
                            {
                                selectedPaymentMethod = EPaymentMethod.WALLET;
                                break;
                            }
                    }

                    string cardNumber = string.Empty;
                    // The card number is shown only for a card that passes CanUseCreditCard;
                    // otherwise cardNumber stays empty.
                    if (CreditCardHelper.CanUseCreditCard(preferredPaymentMethodResponse.CreditCard?.Enabled,
                            preferredPaymentMethodResponse.CreditCard?.CardNumber))
                    {
                        _creditCard = preferredPaymentMethodResponse.CreditCard;
                        cardNumber = CreditCardHelper.GetCreditCardString(preferredPaymentMethodResponse.CreditCard?.CardNumber);
                    }

                    decimal? credit = null;
                    // The wallet balance is in hundredths, so 500 becomes a credit of 5.00. A
                    // zero, negative or missing balance leaves credit null.
                    if (preferredPaymentMethodResponse.Wallet?.CurrentKlpCreditBalance > 0)
                    {
                        _wallet = preferredPaymentMethodResponse.Wallet;
                        credit = (decimal?)preferredPaymentMethodResponse.Wallet?.CurrentKlpCreditBalance / 100;
                    }
                    
                    var expirationDate = CreditCardHelper.GetExpiryDate(_creditCard?.ExpiryDate, _mp24CrecitCardExpirationFormat);
                    PaymentMethod = new PaymentMethodViewModel(
                        ServiceProvider, 
                        selectedPaymentMethod.ToString(), 
                        cardNumber, 
                        _creditCard?.Method?.ToCreditCardBrandType(),
                        expirationDate,
                        credit);
                }
            }
            catch (IsolatedCircuitException)
            {
                // ignored
            }
            catch (Exception exc)
            {
                _logger.LogError(exc, "Error in GetPreferredPaymentMethod");
                await ShowError(exc);
            }
        }

        // The amount is pushed even when no payment is due; in that case TotalTaxAmount is the 0
        // set by the mapping.
        if (PaymentMethod is not null)
        {
            PaymentMethod.TotalAmount = TotalTaxAmount;
        }
    }

    /// <summary>
    /// OTHER and TWINT go through the redirect flow, and any other selected method through
    /// one-click payment. NONE, or a missing PaymentMethod, does nothing and shows no message.
    /// </summary>
    private async Task Payment()
    {
        Tracker.TrackPrimaryButtonClick("pay", TotalTaxAmountText ?? "n/a", "mp24-payment-needed");
        
        EPaymentMethod selectedPaymentMethod = PaymentMethod?.GetSelectedPaymentMethod() ?? EPaymentMethod.NONE;

        if (selectedPaymentMethod == EPaymentMethod.OTHER || selectedPaymentMethod == EPaymentMethod.TWINT)
        {
            await PaymentInitiate();
        }
        else if (selectedPaymentMethod != EPaymentMethod.NONE)
        {
            await OneClickPayment();
        }
    }

    /// <summary>
    /// Starts a redirect payment for the current notification code and compartment, then opens the
    /// returned billing URL in a web view.
    /// </summary>
    private async Task PaymentInitiate()
    {
        EPaymentMethod? selectedPaymentMethod = null;
        try
        {
            selectedPaymentMethod = PaymentMethod?.GetSelectedPaymentMethod();
            var paymentInitiatorRequest = new PaymentInitiatorRequest()
            {
                Lang = GetLanguage(),
                PaymentMethod = selectedPaymentMethod?.ToDalmeNixEPaymentMethod(_creditCard, _wallet),
                PaymentMailpieceType = EPaymentMailpieceType.COLLECTIVE_AVIZ,
                WithdrawalRequest = new WithdrawalPaymentRequest()
                {
                    NotificationCode = bdp.NotificationCode,
                    CompartmentId = bdp.CompartmentId
                }
            };

            var paymentInitiatorResponse = await bdp.InitiatePayment(paymentInitiatorRequest);

            // The response's compartment id replaces the one on bdp, and becomes null when the
            // response is null. Later refusal and payment requests send this value.
            bdp.CompartmentId = paymentInitiatorResponse?.CompartmentId;

            if (!string.IsNullOrWhiteSpace(paymentInitiatorResponse?.BillingonlineUrl))
            {
                // In the mock implementation no billing page reports back, so after a fixed wait a
                // SUCCESS message is fed straight into the same handler the messenger uses.
                if (bdp.IsMockImplementation)
                {
                    WebViewPageParameters parameters = new WebViewPageParameters()
                    {
                        Url = paymentInitiatorResponse.BillingonlineUrl,
                    };

                    await NavigateTo("webview", parameters, false, false, true);

                    // Simulate for 5000 ms to reflect network traffic
                    await Task.Delay(5000);
                    await HandleBillingOnlineMessage(new BillingOnlineMessage
                    {
                        Service = "mp24", State = EBillingOnlineState.SUCCESS
                    });
                }
                else
                {
                    WebViewPageParameters parameters = new WebViewPageParameters()
                    {
                        Url = paymentInitiatorResponse.BillingonlineUrl,
                    };

                    // Outside the mock, the outcome arrives later as a BillingOnlineMessage
                    // through the subscription made in the constructor.
                    await NavigateTo("webview", parameters, false, false, true);
                }
            }
            else
            {
                // No billing URL counts as a system error. The retry action re-executes
                // PaymentCommand, so the retry again gets the command's exception handling.
                string paymentMethod = selectedPaymentMethod?.ToString().ToLowerInvariant();
                Tracker.TrackErrorMessage("system_error", paymentMethod ?? "n/a", string.Empty, "mp24-payment-needed", new Dictionary<string, object> { { "error_message", TranslationService.Translate("PaymentErrorMessage") } });
                
                ToastMessage toastMessage = new ToastMessage(title: TranslationService.Translate("PaymentRetryMessage"),
                    closeTimeSpanSeconds: 5,
                    commandTitle: TranslationService.Translate("PaymentRetryAction"),
                    command: new Command(_ =>
                    {
                        Tracker.TrackLinkButtonClick("retry", TranslationService.Translate("PaymentRetryMessage"), "mp24-supplementary-payment");
                        PaymentCommand.Execute().Subscribe();
                    }),
                    toastType: ToastType.Error);

                await PopupService.DisplayToast(toastMessage);
            }
        }
        catch (IsolatedCircuitException)
        {
            // ignored
        }
        catch (Exception exc)
        {
            // After an exception, only a toast is shown. ShowError, with its piece removal and
            // error navigation, runs only if the user taps the toast action.
            _logger.LogError(exc, "Error in Payment");

            string paymentMethod = selectedPaymentMethod?.ToString().ToLowerInvariant();
            Tracker.TrackErrorMessage("payment_error", paymentMethod ?? "n/a", string.Empty, "mp24-payment-needed", new Dictionary<string, object> { { "error_message", TranslationService.Translate("PaymentErrorMessage") } });
            
            ToastMessage toastMessage = new ToastMessage(title: TranslationService.Translate("PaymentErrorMessage"),
                closeTimeSpanSeconds: 5,
                commandTitle: TranslationService.Translate("PaymentErrorAction"),
                command: new Command(async () =>
                {
                    Tracker.TrackLinkButtonClick("close", TranslationService.Translate("PaymentErrorAction"), "mp24-payment-needed");
                    await ShowError(exc);
                }),
                toastType: ToastType.Error);

            await PopupService.DisplayToast(toastMessage);
        }
    }

    /// <summary>
    /// One-click payment needs no redirect. Any non-null response counts as success.
    /// </summary>
    private async Task OneClickPayment()
    {
        bool hasSuccess = false;

        try
        {
            EPaymentMethod? selectedPaymentMethod = PaymentMethod?.GetSelectedPaymentMethod();
            var withdrawalRequest = new WithdrawalPaymentRequest
            {
                NotificationCode = bdp.NotificationCode,
                CompartmentId = bdp.CompartmentId
            };
            
            var oneClickPaymentRequest = new OneClickPaymentRequest()
            {
                Lang = GetLanguage(),
                PaymentType = selectedPaymentMethod?.ToDalmeNixPaymentType(),
                PaymentMethod = selectedPaymentMethod?.ToDalmeNixEPaymentMethod(_creditCard, _wallet),
                PaymentMailpieceType = EPaymentMailpieceType.COLLECTIVE_AVIZ,
                WithdrawalRequest = withdrawalRequest
            };
            
            var oneClickPaymentResponse = await bdp.OneClickPayment(oneClickPaymentRequest);
            hasSuccess = oneClickPaymentResponse != null;
            
            if (hasSuccess)
            {
                // On success, the compartment id and PaymentSuccess are stored on bdp before
                // opening the compartment. PaymentSuccess later makes RefuseFinish pick the
                // confirmation page.
                bdp.CompartmentId = oneClickPaymentResponse?.CompartmentId;
                bdp.PaymentSuccess = hasSuccess;
                
                await OpenCompartment();
            }
            else
            {
                string paymentMethod = selectedPaymentMethod?.ToString().ToLowerInvariant();
                Tracker.TrackErrorMessage("system_error", paymentMethod ?? "n/a", string.Empty, "mp24-payment-needed",new Dictionary<string, object> { { "error_message", TranslationService.Translate("PaymentRetryMessage") } });
                
                // The retry action calls OneClickPayment directly rather than through
                // PaymentCommand, so it runs outside the command's exception subscription.
                ToastMessage toastMessage = new ToastMessage(title: TranslationService.Translate("PaymentRetryMessage"),
                    closeTimeSpanSeconds: 5,
                    commandTitle: TranslationService.Translate("PaymentRetryAction"),
                    command: new Command(async () =>
                    {
                        Tracker.TrackLinkButtonClick("close", TranslationService.Translate("PaymentErrorAction"), "mp24-payment-needed");
                        await OneClickPayment();
                    }),
                    toastType: ToastType.Error);

                await PopupService.DisplayToast(toastMessage);
            }
        }
        catch (IsolatedCircuitException)
        {
            // ignored
        }
        catch (Exception exc)
        {
            // Unlike PaymentInitiate, an exception here goes straight to ShowError without a
            // toast.
            _logger.LogError(exc, "Error in Payment");
            await ShowError(exc);
        }
    }

    /// <summary>
    /// Opens the signature modal while a signature is pending, and otherwise goes to the
    /// compartment interaction. After a payment, SignNeeded is false, because payment is only
    /// offered when no signature is pending.
    /// </summary>
    private async Task OpenCompartment()
    {
        if (SignNeeded)
        {
            Tracker.TrackPrimaryButtonClick("sign", TranslationService.Translate("DalmeNixPickupSign"), "mp24-sign-receivement");
            await OpenModal(
                "mp24",
                new DalmeNixPageMessage("signature-page"),
                false, 
                true, 
                true, 
                true, 
                false);
        }
        else
        {
            Tracker.TrackPrimaryButtonClick("open-compartment", TranslationService.Translate("DalmeNixPickupOpenCompartment"), "mp24-control-shipment");            
            var messageWizard = new DalmeNixPageMessage("compartment-interaction");
            await NavigateTo("mp24", messageWizard, false, false, true, false, null);
        }
    }

    /// <summary>
    /// Asks for confirmation of the refusal in a bottom sheet that names the sender. Input there is
    /// optional.
    /// </summary>
    private async Task Refuse()
    {
        Tracker.TrackSecondaryButtonClick("refuse-acceptance", TranslationService.Translate("DalmeNixPickupRefuse"), "mp24-control-shipment");
        
        BottomSheetInputActionViewModel refuseMailpieceBottomSheetInputActionViewModel = new BottomSheetInputActionViewModel(
            ServiceProvider,
            actionDescription: string.Format(TranslationService.Translate("DalmeNixPickupRefuseMessage"), Sender),
            secondaryButtonTitle: TranslationService.Translate("DalmeNixPickupRefuseCancel"),
            primaryButtonTitle: TranslationService.Translate("DalmeNixPickupRefuse"))
        {
            InputMandatory = false,
        };
        
        await _bottomSheetService.DisplayBottomUp(
            new BottomSheetMessage(
                "bottomsheet-input-action", 
                TranslationService.Translate("DalmeNixPickupRefuse"), 
                DetentDefinition.ANCHOR, 
                refuseMailpieceBottomSheetInputActionViewModel,
                isCancelable: true,
                screenName: AnalyticsPageName)
            );

        // The handler is attached after the sheet is displayed, and RefuseMailpiece detaches it
        // again on the first pop.
        _bottomSheetService.OnBottomSheetPopped += _popupService_OnPopupPopped;
    }

    /// <summary>
    /// An async void event handler; RefuseMailpiece wraps its work in try/catch.
    /// </summary>
    private async void _popupService_OnPopupPopped(object sender, object e)
    {
        await RefuseMailpiece(e);
    }

    private async Task RefuseMailpiece(object e)
    {
        // Detaching first keeps a later, unrelated bottom sheet from triggering another refusal.
        _bottomSheetService.OnBottomSheetPopped -= _popupService_OnPopupPopped;
        try
        {
            // Only the primary action refuses. The secondary action, a dismissal or any other
            // payload only tracks an abort.
            if (e is InputActionResponse {SelectedAction: InputActionResponse.EnumOutputType.Primary})
            {
                Tracker.TrackPrimaryButtonClick("refuse-acceptance", TranslationService.Translate("DalmeNixPickupRefuse"), "mp24-refuse-acceptance");
                await bdp.RefuseMailpiece(bdp.CompartmentId);

                // The confirmation list is created on first use. A refusal is recorded as
                // unsuccessful, with the tariff amount, else TaxAmount, else 0.
                if (bdp.ConfirmationList == null)
                {
                    bdp.ConfirmationList = new List<Confirmation>();
                }

                bdp.ConfirmationList.Add(new Confirmation()
                {
                    MailpieceId = bdp.MailpieceId,
                    TaxAmount = bdp.Tariff?.TariffAmount ?? bdp.TaxAmount ?? 0,
                    AdditionalServices = bdp.AdditionalServices,
                    Successful = false
                });

                PaymentNeeded = false;

                bdp.RemoveCurrentMailpieceWithdrawal();
                // A refused piece still advances WithdrawalSuccessCount, so the counter moves on.
                // With 3 pieces, refusing the first gives "2 of 3".
                bdp.WithdrawalSuccessCount++;
                // Remaps the next piece without the multiple-pieces prompt.
                await MapMailpieceWithdrawalList(false);

                // The toast is shown only if remapping raised no error; it stays open for
                // _refuseFinishTimeSpanSeconds.
                if (bdp.WithdrawalError == false)
                {
                    await PopupService.DisplayToast(new ToastMessage(TranslationService.Translate("DalmeNixPickupRefused"), true, _refuseFinishTimeSpanSeconds,  null, null, ToastType.Info));
                }

                // Finishing runs through RefuseFinishCommand, so IsBusy stays true during its
                // wait.
                if (!bdp.WithdrawalError && bdp.WithdrawalComplete)
                {
                    RefuseFinishCommand.Execute().Subscribe();
                }
            }
            else
            {
                Tracker.TrackSecondaryButtonClick("abort", TranslationService.Translate("DalmeNixPickupRefuseCancel"), "mp24-refuse-acceptance");
            }
        }
        catch (IsolatedCircuitException)
        {
            // ignored
        }
        catch (Exception exc)
        {
            _logger.LogError(exc, "Error in RefuseMailpiece");
            await ShowError(exc);
        }
    }
    
    /// <summary>
    /// Picks the closing page once the list is done. Only the combination of at least one
    /// successful confirmation and a recorded payment success leads to the confirmation page; every
    /// other case, such as all pieces refused, leads to the final page.
    /// </summary>
    private async Task RefuseFinish()
    {
        // Then show status toast for five seconds because of ui issuses in services managger - will be called by reactive view way from page
        await Task.Delay(_refuseFinishTimeSpanSeconds * 1000);
        
        // Closes any open popup and bottom sheet before the modal opens.
        await PopupService.ClosePopup();
        await _bottomSheetService.CloseBottomSheet();

        if (bdp.ConfirmationList.Any(c => c.Successful))
        {
            if (bdp.PaymentSuccess)
            {
                await OpenModal("mp24", new DalmeNixPageMessage("confirmation-page"), false, true, true, true, false);
            }
            else
            {
                await OpenModal("mp24", new DalmeNixPageMessage("final-page"), false, true, true, true, false);
            }
        }
        else
        {
            await OpenModal("mp24", new DalmeNixPageMessage("final-page"), false, true, true, true, false);
        }
    }

    /// <summary>
    /// Drops the current piece and sets WithdrawalError, so the next load fetches the list again.
    /// The dialog appears only while the withdrawal is not complete. A 404 ApiException is reported
    /// as no mail piece connected; every other error leads to the general error page.
    /// </summary>
    private async Task ShowError(Exception exc)
    {
        bdp.RemoveCurrentMailpieceWithdrawal();
        
        bdp.WithdrawalError = true;
        
        if (!bdp.WithdrawalComplete)
        {
            Tracker.TrackEvent("button_click", "system_error", "collective-avis-malfunction", TranslationService.Translate("DalmeNixPickupReadyMultipleErrorTitle"), "mp24-collective-avis-malfunction");
            await DialogService.DisplayAlert(TranslationService.Translate("DalmeNixPickupReadyMultipleErrorTitle"), 
                TranslationService.Translate("DalmeNixPickupReadyMultipleErrorDescription"), 
                TranslationService.Translate("Ok"));
            Tracker.TrackLinkButtonClick("continue", TranslationService.Translate("Ok"), "mp24-collective-avis-malfunction");
        }

        if (exc is ApiException {StatusCode: HttpStatusCode.NotFound})
        {
            // The pattern match above guarantees an ApiException here, so the status passed on is
            // NotFound.
            await HandleClientError(EClientErrorType.NO_MAILPIECE_CONNECTED, exc is ApiException ex ? ex.StatusCode : default);
        }
        else
        {
            await NavigateToGeneralError(exc);
        }
    }

    /// <summary>
    /// Cancels through SafeCancelDalmeNixFlow, unlike the declined multiple-pieces prompt, which
    /// calls CancelDalmeNixFlow.
    /// </summary>
    private async Task Cancel()
    {
        await SafeCancelDalmeNixFlow();
    }

    /// <summary>
    /// Runs the same first steps as ShowError, without the tracking of the dialog's button. It then
    /// calls ResetServiceModel(false) before reporting the missing address verification.
    /// </summary>
    private async Task MissingAddressVerification()
    {
        bdp.RemoveCurrentMailpieceWithdrawal();
        
        bdp.WithdrawalError = true;
        
        if (!bdp.WithdrawalComplete)
        {
            Tracker.TrackEvent("button_click", "system_error", "collective-avis-malfunction", TranslationService.Translate("DalmeNixPickupReadyMultipleErrorTitle"), "mp24-collective-avis-malfunction");
            await DialogService.DisplayAlert(
                TranslationService.Translate("DalmeNixPickupReadyMultipleErrorTitle"),
                TranslationService.Translate("DalmeNixPickupReadyMultipleErrorDescription"),
                TranslationService.Translate("Ok"));
        }

        await ResetServiceModel(false);
        await HandleClientError(EClientErrorType.MISSING_ADDRESS_VERIFICATION, trackingContext: "mp24-missing-addressverification");
    }
    
    #region Messages / Events

    /// <summary>
    /// Public so that both the messenger subscription and the mock payment path can call it.
    /// SUCCESS records the payment, clears PaymentNeeded and opens the compartment. RETRY shows a
    /// toast whose action is PaymentCommand itself. ERROR goes to the general error page. Null and
    /// any other state are ignored.
    /// </summary>
    public async Task HandleBillingOnlineMessage(BillingOnlineMessage msg)
    {
        if (msg == null) return;

        if (msg.State == EBillingOnlineState.SUCCESS)
        {
            bdp.PaymentSuccess = true;
            PaymentNeeded = false;

            await OpenCompartment();
        }
        else if (msg.State == EBillingOnlineState.RETRY)
        {
            Tracker.TrackErrorMessage("system_error", "payment-method", string.Empty, "mp24-payment-needed", new Dictionary<string, object> { { "error_message", TranslationService.Translate("PaymentRetryMessage") } });
            
            ToastMessage toastMessage = new ToastMessage(title: TranslationService.Translate("PaymentRetryMessage"),
                closeTimeSpanSeconds: 5,
                commandTitle: TranslationService.Translate("PaymentRetryAction"),
                command: PaymentCommand,
                toastType: ToastType.Error);

            await PopupService.DisplayToast(toastMessage);
        }
        else if (msg.State == EBillingOnlineState.ERROR)
        {
            Tracker.TrackEvent("error_message", "payment_error", "error", msg.State.ToString() ?? string.Empty, "mp24-payment-needed");
            await NavigateToGeneralError();
        }
    }
    
    #endregion

    #region Properties

    /// <summary>
    /// Each property raises change notification only when the new value differs, through
    /// RaiseAndSetIfChanged.
    /// </summary>
    public string Title
    {
        get => _title;
        set => this.RaiseAndSetIfChanged(ref _title, value);
    }

    public bool IsUserLoggedIn
    {
        get => _isUserLoggedIn;
        set => this.RaiseAndSetIfChanged(ref _isUserLoggedIn, value);
    }

    public bool LoginNeeded
    {
        get => _loginNeeded;
        set => this.RaiseAndSetIfChanged(ref _loginNeeded, value);
    }

    public bool SignNeeded
    {
        get => _signNeeded;
        set => this.RaiseAndSetIfChanged(ref _signNeeded, value);
    }

    public bool PaymentNeeded
    {
        get => _paymentNeeded;
        set => this.RaiseAndSetIfChanged(ref _paymentNeeded, value);
    }

    public string Sender
    {
        get => _sender;
        set => this.RaiseAndSetIfChanged(ref _sender, value);
    }

    /// <summary>
    /// In francs; see HandleMailpieceWithdrawal for the conversion from hundredths.
    /// </summary>
    public decimal? TotalTaxAmount
    {
        get => _totalTaxAmount;
        set => this.RaiseAndSetIfChanged(ref _totalTaxAmount, value);
    }

    public string TotalTaxAmountText
    {
        get => _totalTaxAmountText;
        set => this.RaiseAndSetIfChanged(ref _totalTaxAmountText, value);
    }

    /// <summary>
    /// Null until SetPaymentViewViewModel receives a preferred payment method; Payment then treats
    /// the selection as NONE.
    /// </summary>
    public PaymentMethodViewModel PaymentMethod
    {
        get => _paymentMethod;
        set => this.RaiseAndSetIfChanged(ref _paymentMethod, value);
    }
    
    /// <summary>
    /// The command properties are assigned once, in the constructor.
    /// </summary>
    public ReactiveCommand<Unit, Unit> LoadCommand
    {
        get => _loadCommand;
        set => this.RaiseAndSetIfChanged(ref _loadCommand, value);
    }
    
    public ReactiveCommand<Unit, Unit> PaymentCommand
    {
        get => _paymentCommand;
        set => this.RaiseAndSetIfChanged(ref _paymentCommand, value);
    }
    
    public ReactiveCommand<Unit, Unit> LoginCommand
    {
        get => _loginCommand;
        set => this.RaiseAndSetIfChanged(ref _loginCommand, value);
    }
    
    public ReactiveCommand<Unit, Unit> OpenCompartmentCommand
    {
        get => _openCompartmentCommand;
        set => this.RaiseAndSetIfChanged(ref _openCompartmentCommand, value);
    }
    
    public ReactiveCommand<Unit, Unit> RefuseCommand
    {
        get => _refuseCommand;
        set => this.RaiseAndSetIfChanged(ref _refuseCommand, value);
    }
    public ReactiveCommand<Unit, Unit> RefuseFinishCommand
    {
        get => _refuseFinishCommand;
        set => this.RaiseAndSetIfChanged(ref _refuseFinishCommand, value);
    }

    public ReactiveCommand<Unit, Unit> CancelCommand
    {
        get => _cancelCommand;
        set => this.RaiseAndSetIfChanged(ref _cancelCommand, value);
    }
    #endregion
}
