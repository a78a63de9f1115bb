/*
 * Holds the per-visit state of a locker terminal flow (session, current mailpiece withdrawal,
 * deposit, tariff and payment flags) and leaves every remote operation to subclasses. The
 * constructor resolves its services, builds a keep-alive command whose failures go to the
 * exception tracker, reads the keep-alive poll interval from remote config, picks the billing
 * environment and clears the session fields. During withdrawal, SetCurrentMailpieceWithdrawal
 * copies one list entry into the current fields, and RemoveCurrentMailpieceWithdrawal drops that
 * entry and blanks them again. ResetModel wipes the flow state, awaits DeleteSession and then
 * announces the finish through the messenger.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Services.DalmeNix.Model;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;
using CommunityToolkit.Mvvm.Messaging;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Abstraction;
using ReactiveUI;
using Polly;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;
using RenveRio.Mobile.Business.Services.DalmeNix;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Request;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response;

namespace RenveRio.Mobile.Business.Models.DalmeNix;
public abstract class BaseDalmeNixServiceModel : Base.BaseServiceModel, IDalmeNixServiceModel
{
    /// <summary>
    /// The keep-alive command and its exception subscription are both added to this collection so
    /// they can be disposed together.
    /// </summary>
    protected CompositeDisposable _subscriptionDisposables { get; } = new();
    protected readonly IRemoteConfig _remoteConfig;
    protected readonly IDalmeNixServiceApi _serviceApi;
    protected readonly IMessenger _messenger;
    protected readonly ILogger<DalmeNixServiceModel> _logger;

    protected EEnvironment? _environment;
    /// <summary>
    /// Set once in the constructor from the remote config value in seconds.
    /// </summary>
    protected TimeSpan _keepSessionAlivePoll;

    public abstract bool IsMockImplementation { get; }
    public abstract Task<Session> CreateSession();
    public abstract Task<Session> KeepSessionAlive();
    public abstract Task DeleteSession();
    public abstract Task SendConfirmation(EmailConfirmationRequest request);
    public abstract Task<bool> LookupTerminal(string terminalSupplierIdentifier);
    public abstract Task<byte[]> GetIllustration();
    public abstract Task<CompartmentClosed> CompartmentIsClosed();
    public abstract Task<CompartmentAvailableList> GetAvailableCompartmentSizes();
    public abstract Task<MailpieceWithdrawalList> GetMailpieceWithdrawalList(string notificationCode);
    public abstract Task PickupMailpiece(string compartmentId);
    public abstract Task RefuseMailpiece(string compartmentId);
    public abstract Task<DepositCheck> CheckDeposit(DepositCheckRequest request);
    public abstract Task<CompartmentDeposit> OpenDeposit(DepositRequest request);
    public abstract Task<bool> CheckBiggerDeposit();
    public abstract Task<CompartmentDeposit> OpenBiggerDeposit(DepositRequest request);
    public abstract Task OpenSpecificDeposit(string compartmentId, DepositRequest request);
    public abstract Task EnforceDeposit(string compartmentId, DepositRequest request);
    public abstract Task<PreferredPaymentMethodResponse> GetPreferredPaymentMethod();
    public abstract Task<AccountBalanceResponse> GetSaldo();
    public abstract Task<BillingOnlinePaymentUrlResponse> InitiatePayment(PaymentInitiatorRequest request);
    public abstract Task<OneClickPaymentResponse> OneClickPayment(OneClickPaymentRequest request);
    public abstract Task<Tariff> GetTariff(DepositRequest request);

    public string NotificationCode { get; set; }
    public string MailpieceId { get; set; }
    public List<string> AdditionalServices { get; set; }
    public EDalmeNixInteractiontype InteractionType { get; set; }
    public int? TaxAmount { get; set; }
    public string Signature { get; set; }
    public bool PaymentSuccess { get; set; }
    public bool IsCompartmentedOpened { get; set; }
    public bool IsBiggerCompartmentRequested { get; set; }
    public MailpieceWithdrawalList MailpieceWithdrawalList { get; set; }
    public int WithdrawalTotalCount { get; set; }
    public int WithdrawalSuccessCount { get; set; }
    public bool WithdrawalError { get; set; }
    /// <summary>
    /// True when there is at most one item to withdraw, or every item succeeded. For example, a
    /// total of 3 with 2 successes gives false and 3 successes gives true, while a total of 1 gives
    /// true even with 0 successes.
    /// </summary>
    public bool WithdrawalComplete => WithdrawalTotalCount <= 1 || WithdrawalTotalCount == WithdrawalSuccessCount;
    public DepositRequest DepositRequest { get; set; }

    public string TerminalId { get; set; } = string.Empty;
    public List<Confirmation> ConfirmationList { get; set; } = new();
    /// <summary>
    /// Disposed and left in place by ClearSessionVariables, so disposing it twice must be harmless.
    /// </summary>
    protected IDisposable KeepAliveInterval { get; set; }
    public ReactiveCommand<Unit, Unit> KeepAliveCommand { get; set; }
    public Guid SessionId { get; set; }
    public int QueuePosition { get; set; }
    public string CompartmentId { get; set; }

    public Tariff Tariff { get; set; }

    protected BaseDalmeNixServiceModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _serviceApi = serviceProvider.GetRequiredService<IDalmeNixServiceApi>();
        _messenger = serviceProvider.GetRequiredService<IMessenger>();
        _logger = serviceProvider.GetRequiredService<ILogger<DalmeNixServiceModel>>();

        // ReactiveUI reports exceptions from the task on ThrownExceptions instead of the caller.
        // The subscription below sends them to the tracker, which keeps them away from
        // ReactiveUI's default handler, since that handler rethrows them.
        KeepAliveCommand = ReactiveCommand.CreateFromTask(KeepSessionAliveTask).DisposeWith(_subscriptionDisposables);
        KeepAliveCommand.ThrownExceptions
            .Subscribe(ex =>
            {
                HandleException(ex);
            }).DisposeWith(_subscriptionDisposables);

        _keepSessionAlivePoll = TimeSpan.FromSeconds(_remoteConfig.GetAppConfig().DalmeNixSessionKeepAlivePollSeconds);

        // DEV and INT both map to the INT billing environment. Any other value throws, so the
        // object cannot be constructed.
        switch (Common.Constants.DalmeNix_BillingEnvironment)
        {
            case EBaseEnvironment.DEV:
                _environment = EEnvironment.INT;
                break;
            case EBaseEnvironment.INT:
                _environment = EEnvironment.INT;
                break;
            case EBaseEnvironment.PREVIEW:
                _environment = EEnvironment.PREVIEW;
                break;
            case EBaseEnvironment.PROD:
                _environment = EEnvironment.PROD;
                break;
            default:
                _environment = default;
                throw new InvalidOperationException($"{nameof(Common.Constants.DalmeNix_BillingEnvironment)}");
        }

        // ClearSessionVariables is virtual, so a derived override runs here before the derived
        // constructor body has set its own fields.
        ClearSessionVariables();
    }

    private void HandleException(Exception exception)
    {
        ExtendedTracker.TrackException(exception, null);
    }

    public async Task KeepSessionAliveTask()
    {
        await KeepSessionAlive();
    }

    public virtual void ClearSessionVariables()
    {
        KeepAliveInterval?.Dispose();
        SessionId = Guid.Empty;
        // Reset to the largest int instead of 0.
        QueuePosition = int.MaxValue;
        CompartmentId = string.Empty;

        Tariff = null;
        Signature = null;
        TaxAmount = default;
        DepositRequest = null;
    }

    public void RemoveCurrentMailpieceWithdrawal()
    {
        // Each link is checked, so a missing list, a list without entries or an empty current id
        // simply falls through to the reset.
        if (MailpieceWithdrawalList != null && MailpieceWithdrawalList.MailpieceWithdrawal != null && !String.IsNullOrWhiteSpace(MailpieceId))
        {
            // Only the first entry with the matching id is removed, so any duplicate ids stay in
            // the list.
            var mailpiece = MailpieceWithdrawalList.MailpieceWithdrawal.FirstOrDefault(m => m.MailpieceId == MailpieceId);
            if (mailpiece != null)
            {
                MailpieceWithdrawalList.MailpieceWithdrawal.Remove(mailpiece);
            }
        }

        // reset, as a new one should be set when moving on to the next
        ResetCurrentMailpieceWithdrawal();
    }

    public void SetCurrentMailpieceWithdrawal(MailpieceWithdrawal mailpiece)
    {
        if (mailpiece != null)
        {
            MailpieceId = mailpiece.MailpieceId;
            CompartmentId = mailpiece.CompartmentId;
            AdditionalServices = mailpiece.AdditionalServices;
            TaxAmount = mailpiece.TaxAmount;


            // The log shows a 1-based position. For example, after 2 successes out of 5 it logs
            // "Current 3/5".
            int withdrawalNumber = WithdrawalSuccessCount + 1;
            _logger.LogInformation($"Current {withdrawalNumber}/{WithdrawalTotalCount}. {MailpieceId}, CompartmentId={CompartmentId}");
        }
    }

    /// <summary>
    /// AdditionalServices is left as it was, so the previous mailpiece's services remain until the
    /// next Set call or ResetModel.
    /// </summary>
    public void ResetCurrentMailpieceWithdrawal()
    {
        MailpieceId = null;
        CompartmentId = null;
        Signature = null;
        TaxAmount = null;
    }

    /// <summary>
    /// With keepRatingData true, ConfirmationList and AdditionalServices survive the reset. All
    /// fields are cleared before DeleteSession is awaited, and if that call throws, the FINISH
    /// message is never sent.
    /// </summary>
    public async Task ResetModel(bool keepRatingData = false)
    {
        NotificationCode = null;
        MailpieceId = null;

        PaymentSuccess = false;
        MailpieceWithdrawalList = null;
        WithdrawalTotalCount = 0;

        if (!keepRatingData)
        {
            ConfirmationList = new();
            AdditionalServices = null;
        }

        WithdrawalSuccessCount = 0;
        WithdrawalError = false;

        ResetCurrentMailpieceWithdrawal();
        DepositRequest = null;

        IsCompartmentedOpened = false;
        IsBiggerCompartmentRequested = false;

        await DeleteSession();
        _messenger.Send(new SyncMessage("DalmeNix", SyncMessageOperation.FINISH));
    }
}

/// <summary>
/// Outcome record for one mailpiece. The id defaults to empty, and AdditionalServices stays null
/// unless it is assigned.
/// </summary>
public class Confirmation
{
    public string MailpieceId { get; set; } = String.Empty;
    public int TaxAmount { get; set; }
    public List<String> AdditionalServices { get; set; }
    public bool Successful { get; set; }
}
