/*
 * Drives a remote terminal API through the injected _serviceApi client: looking up a terminal,
 * opening and polling a session, opening compartments for deposits, withdrawing or refusing
 * mailpieces, and starting payments. Each method logs and makes one API call, and most first
 * validate the state they need with CheckParameter. Results are copied into shared state such as
 * TerminalId, SessionId, QueuePosition, CompartmentId, MailpieceWithdrawalList, Tariff and
 * IsCompartmentedOpened, which later calls read. Among these methods only LookupTerminal assigns
 * TerminalId, and only CreateSession and KeepSessionAlive assign SessionId, so a successful lookup
 * and session normally come before the rest. Polly's IsolatedCircuitException passes through
 * untracked, while other failures go to ExtendedTracker and are rethrown, except in DeleteSession,
 * which swallows them.
 */
using System;
using System.Net.Http;
using System.Reactive;
using System.Reactive.Linq;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Request;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response;
using RenveRio.Mobile.Business.Services.DalmeNix.Model;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response;
using ReactiveUI;
using Refit;
using Microsoft.Extensions.DependencyInjection;
using System.Linq;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Polly.CircuitBreaker;

namespace RenveRio.Mobile.Business.Models.DalmeNix;

public class DalmeNixServiceModel : BaseDalmeNixServiceModel, IDalmeNixServiceModel
{
    public DalmeNixServiceModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
    }

    /// <summary>
    /// Marks this model as the one whose methods make real calls through _serviceApi rather than a
    /// mock implementation of the same base.
    /// </summary>
    public override bool IsMockImplementation => false;

    /// <summary>
    /// Opens a session on the terminal found by LookupTerminal, stores its SessionId and
    /// QueuePosition, and starts the keep-alive timer that keeps the session polled.
    /// </summary>
    public override async Task<Session> CreateSession()
    {
        _logger.LogInformation("CreateSession. TerminId {0}", TerminalId);
        CheckParameter(nameof(TerminalId), TerminalId);

        // Reset before the call, so a flag left from an earlier session is already cleared even if
        // session creation throws.
        WithdrawalError = false;
        try
        {
            // The null-forgiving operator relies on the CheckParameter call above having validated
            // TerminalId.
            var session = await _serviceApi.CreateSession(TerminalId!);

            SessionId = session.SessionId;
            QueuePosition = session.QueuePosition;

            // Every _keepSessionAlivePoll period Observable.Interval emits a tick, which is mapped
            // to Unit and fed to KeepAliveCommand through ReactiveUI's InvokeCommand, which checks
            // CanExecute before executing. InvokeCommand returns the subscription handle, kept in
            // KeepAliveInterval; disposing it stops the ticks. The timer is started only after the
            // session call succeeds, so a failed CreateSession starts no polling.
            KeepAliveInterval = Observable.Interval(_keepSessionAlivePoll)
                .Select(time => Unit.Default)
                .InvokeCommand(this, x => x.KeepAliveCommand);

            return session;
        }
        catch (IsolatedCircuitException)
        {
            // An isolated circuit is caught first so it bypasses the general Exception branch and
            // is rethrown without being sent to ExtendedTracker.
            throw;
        }
        catch (ApiException apiEx)
        {
            // Refit API failures are tracked and then rethrown with a bare throw, which keeps the
            // original stack trace for callers.
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            // Any other failure, such as a network or deserialization error, is tracked the same
            // way before rethrowing.
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Refreshes the current session from the server; both SessionId and QueuePosition are
    /// overwritten with whatever the server returns, so the queue position stays current across
    /// polls.
    /// </summary>
    public override async Task<Session> KeepSessionAlive()
    {
        _logger.LogInformation("KeepSessionAlive. TerminalId {0}", TerminalId);
        CheckParameter(nameof(TerminalId), TerminalId);
        CheckParameter(nameof(SessionId), SessionId);
        try
        {
            var session = await _serviceApi.GetSession(TerminalId!, SessionId);

            SessionId = session.SessionId;
            QueuePosition = session.QueuePosition;

            return session;
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Tears down the session and never rethrows: breaker isolation is ignored silently, and API or
    /// other errors are tracked and logged only.
    /// </summary>
    public override async Task DeleteSession()
    {
        _logger.LogInformation("DeleteSession. TerminalId {0}", TerminalId);
        try
        {
            // The remote delete is skipped when no usable terminal or session is known, for
            // example after LookupTerminal set TerminalId to an empty string or when SessionId is
            // Guid.Empty; local session state is still cleared in that case.
            if (!string.IsNullOrWhiteSpace(TerminalId) && SessionId != null && SessionId != Guid.Empty)
            {
                await _serviceApi.DeleteSession(TerminalId, SessionId);
            }
               
            // Runs only when the remote delete succeeds or was skipped; an exception from the
            // delete jumps straight to a catch block, leaving the session variables as they were.
            ClearSessionVariables();
        }
        catch (IsolatedCircuitException)
        {
        }

        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            _logger.LogError(apiEx, "API Error in DeleteSession");
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            _logger.LogError(e, "Error in DeleteSession");
        }
    }

    /// <summary>
    /// Sends the given confirmation request for the current session and terminal; nothing is stored
    /// from the call.
    /// </summary>
    public override async Task SendConfirmation(EmailConfirmationRequest request)
    {
        _logger.LogInformation("SendConfirmation. TerminalId {0}, request {1}", TerminalId, ToJson(request));

        CheckParameter(nameof(SessionId), SessionId);
        CheckParameter(nameof(TerminalId), TerminalId);
        CheckParameter(nameof(EmailConfirmationRequest), request);
        try
        {
            await _serviceApi.SendConfirmation(SessionId, TerminalId!, request);
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Resolves a supplier identifier to a terminal and stores its TerminalId for every later call.
    /// </summary>
    public override async Task<bool> LookupTerminal(string terminalSupplierIdentifier)
    {
        _logger.LogInformation("LookupTerminal. terminalSupplierIdentifier {0}", terminalSupplierIdentifier);
        CheckParameter(nameof(terminalSupplierIdentifier), terminalSupplierIdentifier);

        try
        {
            var terminal = await _serviceApi.Lookup(terminalSupplierIdentifier);
            // The null-conditional covers a null response as well as a blank id. For example, a
            // terminal whose TerminalId is "   " takes the false branch, leaves TerminalId as an
            // empty string and returns false, so a stale id from an earlier lookup is not kept.
            if (!string.IsNullOrWhiteSpace(terminal?.TerminalId))
            {
                TerminalId = terminal.TerminalId;
                return true;
            }

            TerminalId = string.Empty;
            return false;
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Fetches the illustration as a string for the current session and returns it as raw bytes.
    /// </summary>
    public override async Task<byte[]> GetIllustration()
    {
        _logger.LogInformation("GetIllustration. TerminalId {0}", TerminalId);
        CheckParameter(nameof(SessionId), SessionId);
        CheckParameter(nameof(TerminalId), TerminalId);

        try
        {
            var illustrationString = await _serviceApi.Illustration(SessionId, TerminalId!);
            // The string is converted with UTF-8, so "AB" becomes the two bytes 0x41 and 0x42, and
            // a multi-byte character yields more bytes than characters.
            return Encoding.UTF8.GetBytes(illustrationString);
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Asks whether the door of the stored CompartmentId is closed and mirrors the answer into
    /// IsCompartmentedOpened.
    /// </summary>
    public override async Task<CompartmentClosed> CompartmentIsClosed()
    {
        _logger.LogInformation("CompartmentIsClosed. TerminalId {0}, CompartmentId {1}", TerminalId, CompartmentId ?? string.Empty);
        CheckParameter(nameof(SessionId), SessionId);
        CheckParameter(nameof(TerminalId), TerminalId);
        CheckParameter(nameof(CompartmentId), CompartmentId);

        try
        {
            var payload = await _serviceApi.IsClosed(SessionId, TerminalId!, CompartmentId!);
            // A missing DoorClosed value counts as not closed: null gives false, so
            // IsCompartmentedOpened becomes true; only an explicit true marks the compartment as
            // shut.
            IsCompartmentedOpened = !(payload.DoorClosed ?? false);

            return payload;
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }
    
    
    /// <summary>
    /// Pass-through query: the available sizes are returned to the caller without being stored in
    /// shared state.
    /// </summary>
    public override async Task<CompartmentAvailableList> GetAvailableCompartmentSizes()
    {
        _logger.LogInformation("GetAvilableCompartmentSizes. TerminalId {0}", TerminalId);
        CheckParameter(nameof(SessionId), SessionId);
        CheckParameter(nameof(TerminalId), TerminalId);

        try
        {
            var compartmentAvailableList = await _serviceApi.AvailableSizes(SessionId, TerminalId!);
            return compartmentAvailableList;
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Looks up the mailpieces available for a notification code and keeps the list in
    /// MailpieceWithdrawalList for later steps.
    /// </summary>
    public override async Task<MailpieceWithdrawalList> GetMailpieceWithdrawalList(string notificationCode)
    {
        _logger.LogInformation("GetMailpieceWithdrawalList. TerminalId {0}, notificationCode {1}", TerminalId, notificationCode);
        CheckParameter(nameof(SessionId), SessionId);
        CheckParameter(nameof(TerminalId), TerminalId);
        CheckParameter(nameof(notificationCode), notificationCode);

        try
        {
            var payload = await _serviceApi.GetMailpieceWithdrawalList(SessionId, TerminalId!, notificationCode);

            MailpieceWithdrawalList = payload;
            // The count falls back to 0 when the payload or its inner list is null, so logging
            // cannot throw on an empty response.
            _logger.LogInformation("GetMailpieceWithdrawalList. Found {0} mailpieces", MailpieceWithdrawalList?.MailpieceWithdrawal?.Count ?? 0);
        
            return payload;
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Withdraws a mailpiece from the given compartment using the stored NotificationCode,
    /// attaching the current Signature to the request.
    /// </summary>
    public override async Task PickupMailpiece(string compartmentId)
    {
        _logger.LogInformation("PickupMailpiece. TerminalId {0}, NotificationCode {1}, compartmentId {2}, ", TerminalId, NotificationCode ?? string.Empty, compartmentId);
        CheckParameter(nameof(SessionId), SessionId);
        CheckParameter(nameof(TerminalId), TerminalId);
        CheckParameter(nameof(NotificationCode), NotificationCode);
        CheckParameter(nameof(compartmentId), compartmentId);

        try
        {
            // SignatureJPG is taken from shared state at call time, so the signature must be set
            // before this method runs.
            var request = new WithdrawalRequest
            {
                SignatureJPG = Signature
            };

            await _serviceApi.WithdrawMailpiece(SessionId, TerminalId!, NotificationCode!, compartmentId, request);
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Refuses a mailpiece in the given compartment; this call takes only the terminal,
    /// notification code and compartment, without a session id.
    /// </summary>
    public override async Task RefuseMailpiece(string compartmentId)
    {
        _logger.LogInformation("RefuseMailpiece. TerminalId {0}, NotificationCode {1}, compartmentId {2}", TerminalId, NotificationCode ?? string.Empty, compartmentId);
        CheckParameter(nameof(TerminalId), TerminalId);
        CheckParameter(nameof(NotificationCode), NotificationCode);
        CheckParameter(nameof(compartmentId), compartmentId);

        try
        {
            await _serviceApi.RefuseMailpiece(TerminalId, NotificationCode, compartmentId);
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Pre-checks a deposit request against the terminal alone; the result is returned without
    /// changing any shared state.
    /// </summary>
    public override async Task<DepositCheck> CheckDeposit(DepositCheckRequest request)
    {
        _logger.LogInformation("CheckDeposit. TerminalId {0}, request {1}", TerminalId, ToJson(request));
        CheckParameter(nameof(TerminalId), TerminalId);
        CheckParameter(nameof(DepositRequest), request);

        try
        {
            var payload = await _serviceApi.Check(TerminalId!, request);
            return payload;
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Opens a compartment for a new deposit and records which one was opened.
    /// </summary>
    public override async Task<CompartmentDeposit> OpenDeposit(DepositRequest request)
    {
        _logger.LogInformation("OpenDeposit. TerminalId {0}, request {1}", TerminalId, ToJson(request));
        CheckParameter(nameof(SessionId), SessionId);
        CheckParameter(nameof(TerminalId), TerminalId);
        CheckParameter(nameof(DepositRequest), request);

        try
        {
            var payload = await _serviceApi.Open(SessionId, TerminalId!, request);
            IsCompartmentedOpened = true;
            // A null response leaves CompartmentId as an empty string and returns null to the
            // caller.
            CompartmentId = payload?.CompartmentId ?? string.Empty;
            return payload;
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Asks whether a larger compartment than the current CompartmentId can be opened, using the
    /// three-argument OpenBigger overload. IsCompartmentedOpened is set to true whatever
    /// CanBiggerCompartmentOpen returns.
    /// </summary>
    public override async Task<bool> CheckBiggerDeposit()
    {
        _logger.LogInformation("CheckBiggerDeposit. TerminalId {0}, CompartmentId {1}", TerminalId, CompartmentId ?? string.Empty);
        CheckParameter(nameof(SessionId), SessionId);
        CheckParameter(nameof(TerminalId), TerminalId);
        CheckParameter(nameof(CompartmentId), CompartmentId);

        try
        {
            var payload = await _serviceApi.OpenBigger(SessionId, TerminalId!, CompartmentId);
            IsCompartmentedOpened = true;

            return payload.CanBiggerCompartmentOpen;
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Moves the deposit from the stored CompartmentId to a larger one, replacing CompartmentId
    /// with the id the server returns.
    /// </summary>
    public override async Task<CompartmentDeposit> OpenBiggerDeposit(DepositRequest? request)
    {
        _logger.LogInformation("OpenBiggerDeposit. TerminalId {0}, CompartmentId {1}, request {2}", TerminalId, CompartmentId ?? string.Empty, ToJson(request));
        CheckParameter(nameof(SessionId), SessionId);
        CheckParameter(nameof(TerminalId), TerminalId);
        CheckParameter(nameof(CompartmentId), CompartmentId);
        CheckParameter(nameof(DepositRequest), request);

        try
        {
            var payload = await _serviceApi.OpenBigger(SessionId, TerminalId!, CompartmentId, request!);
            // The replacement happens only after the call succeeds; if it throws, CompartmentId
            // still names the smaller compartment. A null response clears CompartmentId to an
            // empty string.
            CompartmentId = payload?.CompartmentId ?? string.Empty;

            return payload;
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Opens a caller-chosen compartment; IsCompartmentedOpened is set, but the stored
    /// CompartmentId is left unchanged.
    /// </summary>
    public override async Task OpenSpecificDeposit(string compartmentId, DepositRequest request)
    {
        _logger.LogInformation("OpenSpecificDeposit. TerminalId {0}, compartmentId {1}, request {2}", TerminalId, compartmentId, ToJson(request));
        CheckParameter(nameof(SessionId), SessionId);
        CheckParameter(nameof(TerminalId), TerminalId);
        CheckParameter(nameof(compartmentId), compartmentId);
        CheckParameter(nameof(DepositRequest), request);

        try
        {
            await _serviceApi.Open(SessionId, TerminalId!, compartmentId, request);
            IsCompartmentedOpened = true;
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }
    
    /// <summary>
    /// Sends the enforce request for the given compartment; no shared state is read beyond session
    /// and terminal, and none is written.
    /// </summary>
    public override async Task EnforceDeposit(string compartmentId, DepositRequest request)
    {
        _logger.LogInformation("EnforceDeposit. TerminalId {0}, compartmentId {1}, request {2}", TerminalId, compartmentId, ToJson(request));
        CheckParameter(nameof(SessionId), SessionId);
        CheckParameter(nameof(TerminalId), TerminalId);
        CheckParameter(nameof(compartmentId), compartmentId);
        CheckParameter(nameof(DepositRequest), request);

        try
        {
            await _serviceApi.Enforce(SessionId, TerminalId!, compartmentId, request);
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Needs no terminal or session and does no parameter checks, so it can be called before
    /// LookupTerminal.
    /// </summary>
    public override async Task<PreferredPaymentMethodResponse> GetPreferredPaymentMethod()
    {
        _logger.LogInformation("GetPreferredPaymentMethod");
        try
        {
            var payload = await _serviceApi.PreferredPaymentMethod();

            return payload;
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Like GetPreferredPaymentMethod, it calls the API without terminal or session checks and
    /// returns the response as is.
    /// </summary>
    public override async Task<AccountBalanceResponse> GetSaldo()
    {
        _logger.LogInformation("GetSaldo");
        try
        {
            var payload = await _serviceApi.Saldo();
            return payload;
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Starts an online payment for the current session, filling in the environment and, for
    /// withdrawals, the signature before sending the request.
    /// </summary>
    public override async Task<BillingOnlinePaymentUrlResponse> InitiatePayment(PaymentInitiatorRequest request)
    {
        _logger.LogInformation("InitiatePayment. Environment {0}, request {1}", (object?)_environment ?? string.Empty, ToJson(request));
        CheckParameter("Environment", _environment);
        CheckParameter(nameof(SessionId), SessionId);
        CheckParameter(nameof(PaymentInitiatorRequest), request);

        // The caller's request object is changed in place: its Environment is overwritten with the
        // stored _environment value.
        request.Environment = _environment!.Value;
        // Only DEPOSIT and WITHDRAWAL get an extra check; any other mailpiece type goes to the API
        // with no sub-request validation.
        switch (request.PaymentMailpieceType)
        {
            case EPaymentMailpieceType.DEPOSIT:
                CheckParameter("DepositPaymentRequest", request.DepositRequest);
                break;
            case EPaymentMailpieceType.WITHDRAWAL:
                CheckParameter(nameof(WithdrawalPaymentRequest), request.WithdrawalRequest);
                // Any SignatureJPG the caller set on the withdrawal sub-request is replaced by the
                // shared Signature.
                request.WithdrawalRequest!.SignatureJPG = Signature;
                break;
        }

        try
        {
            var payload = await _serviceApi.Initiate(SessionId, TerminalId!, request);

            return payload;
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Same preparation as InitiatePayment (environment stamped in place, withdrawal signature
    /// replaced) but sent to the one-click payment endpoint.
    /// </summary>
    public override async Task<OneClickPaymentResponse> OneClickPayment(OneClickPaymentRequest request)
    {
        _logger.LogInformation("OneClickPayment. Environment {0}, request {1}", (object?)_environment ?? string.Empty, ToJson(request));
        CheckParameter(nameof(_environment), _environment);
        CheckParameter(nameof(SessionId), SessionId);
        CheckParameter(nameof(OneClickPaymentRequest), request);

        request.Environment = _environment!.Value;
        switch (request.PaymentMailpieceType)
        {
            case EPaymentMailpieceType.DEPOSIT:
                CheckParameter("DepositPaymentRequest", request.DepositRequest);
                break;
            case EPaymentMailpieceType.WITHDRAWAL:
                CheckParameter(nameof(WithdrawalPaymentRequest), request.WithdrawalRequest);
                request.WithdrawalRequest!.SignatureJPG = Signature;
                break;
        }

        try
        {
            var payload = await _serviceApi.OneClickPayment(SessionId, TerminalId!, request);

            return payload;
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Prices a deposit request for the current session, without a terminal id, and keeps the
    /// result in the shared Tariff.
    /// </summary>
    public override async Task<Tariff> GetTariff(DepositRequest request)
    {
        _logger.LogInformation("Tariff. request {1}", ToJson(request));
        CheckParameter(nameof(SessionId), SessionId);
        CheckParameter(nameof(DepositRequest), request);

        try
        {
            var payload = await _serviceApi.Tariff(SessionId, request);
            // Stored only on success, so a failed call leaves any earlier Tariff in place.
            Tariff = payload;
            return payload;
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException apiEx)
        {
            ExtendedTracker.TrackException(apiEx);
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }
}
