/*
 * A Refit client for damage reports, marked with the AuthorizationCode token level. Apart from the
 * prerequisite call, the report list and the mailpiece lookup, every route sits under
 * /reports/{flowId}. A report's Guid therefore has to be known before its documents, shipment,
 * evaluation, contacts or goods can be read or written. Documents and contacts are further
 * addressed by a long id.
 */
using Refit;
using System;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Services.Headers;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase;

[RequiresAuthentication(TokenAuthType.AuthorizationCode)]
[PostApiHeaders("DamageCase")]
public interface IDamageCaseServiceApi
{

    #region ReportController

    [Post("/reports/prerequisite")]
    Task<PreRequisiteResponse> CreatePrerequisite([Body] ReportPrerequisiteRequest request);

    /// <summary>
    /// Submit, amend and delete return no body, but Refit still throws its ApiException when the
    /// status is not a success.
    /// </summary>
    [Post("/reports/{flowId}/submit")]
    Task SubmitReport(Guid flowId);

    [Post("/reports/{flowId}/amend")]
    Task AmendReport(Guid flowId, [Body] ReportAmendRequest request);

    [Delete("/reports/{flowId}")]
    Task DeleteReport(Guid flowId);

    [Get("/reports/compact")]
    Task<CompactListResponse> GetAllReports();

    [Get("/reports/{flowId}/detail")]
    Task<DetailReportResponse> GetReportDetail(Guid flowId);

    #endregion

    #region DocumentController

    [Post("/reports/{flowId}/documents")]
    Task<DocumentResponse> UploadDocument(Guid flowId, [Body] DocumentRequest request);

    [Delete("/reports/{flowId}/documents/{id}")]
    Task DeleteDocument(Guid flowId, long id);

    [Get("/reports/{flowId}/documents/{id}")]
    Task<DocumentResponse> GetDocumentById(Guid flowId, long id);

    /// <summary>
    /// CollectionFormat.Multi repeats the fileTypes key once per array element instead of joining
    /// the values, so two types give two fileTypes entries in the query.
    /// </summary>
    [Get("/reports/{flowId}/documents")]
    Task<DocumentListResponse> GetDocuments(Guid flowId, [Query(CollectionFormat.Multi)] FileType[] fileTypes);

    #endregion

    #region ShipmentController

    /// <summary>
    /// Shipment and evaluation are changed with PATCH, while contacts and goods use PUT; each of
    /// these calls returns a response object.
    /// </summary>
    [Patch("/reports/{flowId}/shipment")]
    Task<ShipmentResponse> UpdateShipment(Guid flowId, [Body] ShipmentRequest request);

    /// <summary>
    /// Keyed by a mailpiece id string in the path, not by a flowId.
    /// </summary>
    [Get("/reports/shipment/mailpiece-information/{mailpieceId}")]
    Task<MailpieceIdInformationResponse> GetMailpieceIdInformation(string mailpieceId);

    #endregion

    #region EvaluationController

    /// <summary>
    /// The only call that returns IApiResponse. Refit hands back non-success statuses such as 404
    /// inside that response instead of throwing, so callers have to check IsSuccessStatusCode
    /// before they read Content.
    /// </summary>
    [Get("/reports/{flowId}/evaluation")]
    Task<IApiResponse<EvaluationResponse>> GetEvaluation(Guid flowId);

    [Patch("/reports/{flowId}/evaluation")]
    Task<EvaluationResponse> CreateOrUpdateEvaluation(Guid flowId, [Body] EvaluationRequest request);

    #endregion

    #region ContactController

    [Get("/reports/{flowId}/contacts")]
    Task<ContactListResponse> GetContacts(Guid flowId);

    [Get("/reports/{flowId}/contacts/{id}")]
    Task<ContactResponse> GetContactById(Guid flowId, long id);

    [Put("/reports/{flowId}/contacts")]
    Task<ContactResponse> CreateOrUpdateContact(Guid flowId, [Body] ContactRequest request);

    #endregion

    #region GoodController

    [Get("/reports/{flowId}/goods")]
    Task<GoodsListResponse> GetGoods(Guid flowId);

    [Put("/reports/{flowId}/goods")]
    Task<GoodsResponse> CreateOrUpdateGoods(Guid flowId, [Body] GoodsRequest request);

    #endregion
}
