/*
 * Declares the Refit client for the DalmeNix terminal service, where each method maps to one HTTP
 * call. Route placeholders are filled from parameters of the same name, [Body] objects are
 * serialized as the request body, and awaited results are deserialized into the model types
 * aliased above. A terminal session comes from CreateSession, and its Guid travels in the
 * sessionId header for most later calls. GetSession and DeleteSession carry that Guid in the path
 * instead. Non-success responses make Refit throw ApiException, including on methods that return a
 * plain Task.
 */
using System;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.Headers;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;
using Refit;
using CompartmentAvailableList = RenveRio.Mobile.Business.Services.DalmeNix.Model.CompartmentAvailableList;
using CompartmentClosed = RenveRio.Mobile.Business.Services.DalmeNix.Model.CompartmentClosed;
using CompartmentDeposit = RenveRio.Mobile.Business.Services.DalmeNix.Model.CompartmentDeposit;
using DepositCheck = RenveRio.Mobile.Business.Services.DalmeNix.Model.DepositCheck;
using MailpieceWithdrawalList = RenveRio.Mobile.Business.Services.DalmeNix.Model.MailpieceWithdrawalList;
using Session = RenveRio.Mobile.Business.Services.DalmeNix.Model.Session;
using Tariff = RenveRio.Mobile.Business.Services.DalmeNix.Model.Tariff;
using Terminal = RenveRio.Mobile.Business.Services.DalmeNix.Model.Terminal;
using PreferredPaymentMethodResponse = RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response.PreferredPaymentMethodResponse;
using BillingOnlinePaymentUrlResponse = RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response.BillingOnlinePaymentUrlResponse;
using OneClickPaymentRequest = RenveRio.Mobile.Business.Services.DalmeNix.Dto.Request.OneClickPaymentRequest;

namespace RenveRio.Mobile.Business.Services.DalmeNix;

/// <summary>
/// This interface-wide marker sets client-credentials authentication for every call, including the
/// /v1/secure/ payment routes.
/// </summary>
[RequiresAuthentication(TokenAuthType.ClientCredentials)]
[PostApiHeaders("DalmeNix24")]
public interface IDalmeNixServiceApi
{
    /// <summary>
    /// Attribute arguments must be constants, so the header name is a private const shared by each
    /// [Header] below.
    /// </summary>
    private const string _sessionIdHeader = "sessionId";

    [Post("/v1/public/api/terminals/{terminalId}/sessions")]
    Task<Session> CreateSession(string terminalId);

    [Get("/v1/public/api/terminals/{terminalId}/sessions/{sessionId}")]
    Task<Session> GetSession(string terminalId, Guid sessionId);

    [Delete("/v1/public/api/terminals/{terminalId}/sessions/{sessionId}")]
    Task DeleteSession(string terminalId, Guid sessionId);

    [Post("/v1/public/api/terminals/{terminalId}/confirmation")]
    Task SendConfirmation([Header(_sessionIdHeader)]Guid sessionId, string terminalId, [Body]EmailConfirmationRequest request);

    [Get("/v1/public/api/terminals/{terminalSupplierIdentifier}")]
    Task<Terminal> Lookup(string terminalSupplierIdentifier);

    [Get("/v1/public/api/terminals/{terminalId}/illustration")]
    [Headers("Accept: */*")]
    Task<string> Illustration([Header(_sessionIdHeader)]Guid sessionId, string terminalId);

    [Get("/v1/public/api/terminals/{terminalId}/compartments/{compartmentId}/isClosed")]
    Task<CompartmentClosed> IsClosed([Header(_sessionIdHeader)] Guid sessionId, string terminalId, string compartmentId);

    [Get("/v1/public/api/terminals/{terminalId}/compartments/availableSizes")]
    Task<CompartmentAvailableList> AvailableSizes([Header(_sessionIdHeader)] Guid sessionId, string terminalId);

    [Get("/v1/public/api/terminals/{terminalId}/notificationcode/{notificationCode}/withdrawal")]
    Task<MailpieceWithdrawalList> GetMailpieceWithdrawalList([Header(_sessionIdHeader)] Guid sessionId, string terminalId, string notificationCode);

    /// <summary>
    /// Refit binds route values by name, so notificationCode coming before compartmentId in the
    /// signature does not swap them in the URL.
    /// </summary>
    [Put("/v1/public/api/terminals/{terminalId}/compartments/{compartmentId}/notificationcode/{notificationCode}/withdrawal")]
    Task WithdrawMailpiece([Header(_sessionIdHeader)] Guid sessionId, string terminalId, string notificationCode, string compartmentId, [Body] WithdrawalRequest request); 
    
    /// <summary>
    /// Unlike WithdrawMailpiece, this call sends no sessionId header and no body.
    /// </summary>
    [Put("/v1/public/api/terminals/{terminalId}/compartments/{compartmentId}/notificationcode/{notificationCode}/refusal")]
    Task RefuseMailpiece(string terminalId, string notificationCode, string compartmentId); 
    
    /// <summary>
    /// Sends no sessionId header, only the terminal id in the route and the check request as body.
    /// </summary>
    [Post("/v1/public/api/terminals/{terminalId}/compartments/deposit/check")]
    Task<DepositCheck> Check(string terminalId, [Body] DepositCheckRequest request);

    /// <summary>
    /// This overload has no compartment id in its route and returns CompartmentDeposit. The next
    /// one names the compartment and returns no content.
    /// </summary>
    [Put("/v1/public/api/terminals/{terminalId}/compartments/deposit/open")]
    Task<CompartmentDeposit> Open([Header(_sessionIdHeader)] Guid sessionId, string terminalId, [Body] DepositRequest request);

    [Put("/v1/public/api/terminals/{terminalId}/compartments/{compartmentId}/deposit/open")]
    Task Open([Header(_sessionIdHeader)] Guid sessionId, string terminalId, string compartmentId, [Body] DepositRequest request);

    /// <summary>
    /// GET and PUT share this route: the GET returns CanBiggerCompartmentOpenResponse, while the
    /// PUT below sends a DepositRequest and returns CompartmentDeposit.
    /// </summary>
    [Get("/v1/public/api/terminals/{terminalId}/compartments/{compartmentId}/deposit/openBigger")] 
    Task<CanBiggerCompartmentOpenResponse> OpenBigger([Header(_sessionIdHeader)] Guid sessionId, string terminalId, string compartmentId);

    [Put("/v1/public/api/terminals/{terminalId}/compartments/{compartmentId}/deposit/openBigger")]
    Task<CompartmentDeposit> OpenBigger([Header(_sessionIdHeader)] Guid sessionId, string terminalId, string compartmentId, [Body] DepositRequest request);

    /// <summary>
    /// Returns no content, so a non-success status surfaces as ApiException.
    /// </summary>
    [Put("/v1/public/api/terminals/{terminalId}/compartments/{compartmentId}/deposit/enforce")]
    Task Enforce([Header(_sessionIdHeader)] Guid sessionId, string terminalId, string compartmentId, [Body] DepositRequest request); 
    
    /// <summary>
    /// This call and Saldo below take no session id and no terminal id.
    /// </summary>
    [Get("/v1/secure/api/payment/preferredPaymentMethod")]
    Task<PreferredPaymentMethodResponse> PreferredPaymentMethod();
    
    [Get("/v1/secure/api/payment/saldo")]
    Task<AccountBalanceResponse> Saldo();

    [Post("/v1/secure/api/terminals/{terminalId}/payment/initiate")]
    Task<BillingOnlinePaymentUrlResponse> Initiate([Header(_sessionIdHeader)] Guid sessionId, string terminalId, [Body] PaymentInitiatorRequest request);

    [Post("/v1/secure/api/terminals/{terminalId}/payment/oneClickPayment")]
    Task<OneClickPaymentResponse> OneClickPayment([Header(_sessionIdHeader)] Guid sessionId, string terminalId, [Body] OneClickPaymentRequest request);

    /// <summary>
    /// Declared on one line, with no terminal in its route; it sends only the sessionId header and
    /// the DepositRequest body.
    /// </summary>
    [Post("/v1/public/api/tariff")] Task<Tariff> Tariff([Header(_sessionIdHeader)] Guid sessionId, [Body] DepositRequest request);
}
