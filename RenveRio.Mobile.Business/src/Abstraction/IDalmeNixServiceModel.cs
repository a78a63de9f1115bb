/*
 * Declares a stateful model for DalmeNix interactions. Its settable properties hold the
 * notification code, mailpiece, services, tax, signature, payment outcome, withdrawal progress,
 * deposit request, confirmations, terminal session, queue position, compartment and tariff. Its
 * asynchronous members cover sessions, terminal lookup, compartments, pickup or refusal, deposits,
 * tariffs and payment. Because these values live on the object, every holder of one instance
 * shares them. ResetModel and ClearSessionVariables are the declared ways to clear them.
 */
using RenveRio.Mobile.Business.Models.DalmeNix;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Request;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response;
using RenveRio.Mobile.Business.Services.DalmeNix.Model;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response;

namespace RenveRio.Mobile.Business.Abstraction;

public interface IDalmeNixServiceModel
{
    /// <summary>
    /// Read-only, so callers can tell which implementation they hold but cannot switch it.
    /// </summary>
    bool IsMockImplementation { get; }

    string NotificationCode { get; set; }

    string MailpieceId { get; set; }

    List<string> AdditionalServices { get; set; }

    EDalmeNixInteractiontype InteractionType { get; set; }

    /// <summary>
    /// Nullable, so a missing tax amount can be told apart from an amount of zero.
    /// </summary>
    int? TaxAmount { get; set; }

    string Signature { get; set; }

    bool PaymentSuccess { get; set; }

    MailpieceWithdrawalList MailpieceWithdrawalList { get; set; }

    int WithdrawalTotalCount { get; set; }

    int WithdrawalSuccessCount { get; set; }

    bool WithdrawalError { get; set; }

    /// <summary>
    /// Unlike the withdrawal counters and error flag above it, this property has no setter, so its
    /// value comes from the implementation and not from callers.
    /// </summary>
    bool WithdrawalComplete { get; }
    DepositRequest DepositRequest { get; set; }

    List<Confirmation> ConfirmationList { get; set; }

    void SetCurrentMailpieceWithdrawal(MailpieceWithdrawal mailpiece);

    void RemoveCurrentMailpieceWithdrawal();

    void ResetCurrentMailpieceWithdrawal();

    string TerminalId { get; set; }

    Guid SessionId { get; set; }

    int QueuePosition { get; set; }

    string CompartmentId { get; set; }

    Tariff Tariff { get; set; }

    bool IsCompartmentedOpened { get; set; }

    bool IsBiggerCompartmentRequested { get; set; }

    Task KeepSessionAliveTask();

    void ClearSessionVariables();

    /// <summary>
    /// keepRatingData defaults to false, so a bare ResetModel() call does not ask to keep rating
    /// data.
    /// </summary>
    Task ResetModel(bool keepRatingData = false);

    Task<Session> CreateSession();

    Task<Session> KeepSessionAlive();

    Task DeleteSession();

    Task SendConfirmation(EmailConfirmationRequest request);

    Task<bool> LookupTerminal(string terminalSupplierIdentifier);

    Task<byte[]> GetIllustration();

    Task<CompartmentClosed> CompartmentIsClosed();

    Task<CompartmentAvailableList> GetAvailableCompartmentSizes();

    Task<MailpieceWithdrawalList> GetMailpieceWithdrawalList(string notificationCode);

    Task PickupMailpiece(string compartmentId);

    Task RefuseMailpiece(string compartmentId);

    Task<DepositCheck> CheckDeposit(DepositCheckRequest request);

    Task<CompartmentDeposit> OpenDeposit(DepositRequest request);

    Task<bool> CheckBiggerDeposit();

    Task<CompartmentDeposit> OpenBiggerDeposit(DepositRequest request);

    /// <summary>
    /// These two take an explicit compartmentId and return no result, unlike OpenDeposit and
    /// OpenBiggerDeposit, which return a CompartmentDeposit.
    /// </summary>
    Task OpenSpecificDeposit(string compartmentId, DepositRequest request);

    Task EnforceDeposit(string compartmentId, DepositRequest request);

    Task<PreferredPaymentMethodResponse> GetPreferredPaymentMethod();

    Task<AccountBalanceResponse> GetSaldo();

    Task<BillingOnlinePaymentUrlResponse> InitiatePayment(PaymentInitiatorRequest request);

    Task<OneClickPaymentResponse> OneClickPayment(OneClickPaymentRequest request);
    Task<Tariff> GetTariff(DepositRequest request);
}
