using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using Refit;
using EvaluationResponse = RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.EvaluationResponse;

namespace RenveRio.Mobile.Business.Services.DamageCase;

/// <summary>
/// Represents an interface for accessing the DamageCase service API.
/// </summary>
public interface IDamageCaseServiceApi
{

    /// <summary>
    /// 创建预先信息。
    /// </summary>
    /// <param name="request">请求参数。</param>
    /// <returns>一个表示异步操作的任务。</returns>
    [Post("/reports/prerequisite")]
    Task<PreRequisiteResponse> CreatePrerequisite(ReportPrerequisiteRequest request);

    /// <summary>
    /// 提交报告。
    /// </summary>
    /// <param name="flowId">流程 ID。</param>
    /// <returns>一个表示异步操作的任务。</returns>
    [Post("/reports/{flowId}/submit")]
    Task SubmitReport(Guid flowId);

    /// <summary>
    /// 修改报告。
    /// </summary>
    /// <param name="flowId">流程 ID。</param>
    /// <param name="request">修改请求参数。</param>
    /// <returns>一个表示异步操作的任务。</returns>
    [Post("/reports/{flowId}/amend")]
    Task AmendReport(Guid flowId, ReportAmendRequest request);

    /// <summary>
    /// 删除报告。
    /// </summary>
    /// <param name="flowId">流程 ID。</param>
    /// <returns>一个表示异步操作的任务。</returns>
    [Delete("/reports/{flowId}")]
    Task DeleteReport(Guid flowId);

    /// <summary>
    /// 获取所有报告信息。
    /// </summary>
    /// <returns>报告信息列表。</returns>
    [Get("/reports")]
    Task<CompactListResponse> GetAllReports();

    /// <summary>
    /// 获取指定报告的详细信息。
    /// </summary>
    /// <param name="flowId">流程 ID。</param>
    /// <returns>详细报告信息。</returns>
    [Get("/reports/{flowId}")]
    Task<DetailReportResponse> GetReportDetail(Guid flowId);

    /// <summary>
    /// 上传文档。
    /// </summary>
    /// <param name="flowId">流程 ID。</param>
    /// <param name="request">文档请求参数。</param>
    /// <returns>表示异步操作的任务。</returns>
    [Multipart]
    [Post("/reports/{flowId}/documents")]
    Task<DocumentResponse> UploadDocument(Guid flowId, [AliasAs("request")] DocumentRequest request);

    /// <summary>
    /// 删除文档。
    /// </summary>
    /// <param name="flowId">流程 ID。</param>
    /// <param name="id">文档 ID。</param>
    /// <returns>表示异步操作的任务。</returns>
    [Delete("/reports/{flowId}/documents/{id}")]
    Task DeleteDocument(Guid flowId, long id);

    /// <summary>
    /// 根据 ID 检索文档响应。
    /// </summary>
    /// <param name="flowId">流的 ID。</param>
    /// <param name="id">文档的 ID。</param>
    /// <returns>表示异步操作的任务返回 <see cref="DocumentResponse" />。</returns>
    [Get("/reports/{flowId}/documents/{id}")]
    Task<DocumentResponse> GetDocumentById(Guid flowId, long id);

    /// <summary>
    /// 根据流程 ID 和文件类型获取文档列表。
    /// </summary>
    /// <param name="flowId">流程 ID。</param>
    /// <param name="fileTypes">文件类型数组。可以包含多个。</param>
    /// <returns>表示异步操作的任务，任务返回一个包含文档列表的响应对象。</returns>
    [Get("/reports/{flowId}/documents")]
    Task<DocumentListResponse> GetDocuments(Guid flowId, FileType[] fileTypes);

    /// <summary>
    /// 更新指定报告的货件信息。
    /// </summary>
    /// <param name="flowId">流程ID。</param>
    /// <param name="request">更新货件请求。</param>
    /// <returns>包含更新后货件信息的响应。</returns>
    [Post("/reports/{flowId}/shipments")]
    Task<ShipmentResponse> UpdateShipment(Guid flowId, ShipmentRequest request);

    /// <summary>
    /// 根据邮件ID获取邮件的相关信息。
    /// </summary>
    /// <param name="mailpieceId">邮件ID。</param>
    /// <returns>包含邮件信息的响应对象。</returns>
    [Get("/reports/shipments/mailpieces/{mailpieceId}")]
    Task<MailpieceIdInformationResponse> GetMailpieceIdInformation(string mailpieceId);

    /// <summary>
    /// 获取指定报告的评估结果。
    /// </summary>
    /// <param name="flowId">流程 ID。</param>
    /// <returns>评估响应。</returns>
    [Get("/reports/{flowId}/evaluation")]
    Task<IApiResponse<EvaluationResponse>> GetEvaluation(Guid flowId);

    /// <summary>
    /// 创建或更新评估。
    /// </summary>
    /// <param name="flowId">流程 ID。</param>
    /// <param name="request">评估请求参数。</param>
    /// <returns>评估响应结果。</returns>
    [Post("/reports/{flowId}/evaluation")]
    Task<EvaluationResponse> CreateOrUpdateEvaluation(Guid flowId, EvaluationRequest request);

    /// <summary>
    /// 获取联系人列表。
    /// </summary>
    /// <param name="flowId">流程 ID。</param>
    /// <returns>包含联系人列表的响应对象。</returns>
    [Get("/reports/{flowId}/contacts")]
    Task<ContactListResponse> GetContacts(Guid flowId);

    /// <summary>
    /// 根据流动和联系人 ID 获取联系人响应。
    /// </summary>
    /// <param name="flowId">给定的流动。</param>
    /// <param name="id">联系人的 ID。</param>
    /// <returns>表示异步操作的任务。任务返回联系人响应。</returns>
    [Get("/reports/{flowId}/contacts/{id}")]
    Task<ContactResponse> GetContactById(Guid flowId, long id);

    /// <summary>
    /// 创建或更新联系人信息。
    /// </summary>
    /// <param name="flowId">流ID。</param>
    /// <param name="request">联系人请求。</param>
    /// <returns>联系人响应。</returns>
    [Post("/reports/{flowId}/contacts")]
    Task<ContactResponse> CreateOrUpdateContact(Guid flowId, ContactRequest request);

    /// <summary>
    /// 获取指定物品信息。
    /// </summary>
    /// <param name="flowId">流程ID。</param>
    /// <returns>物品列表响应对象。</returns>
    [Get("/reports/{flowId}/goods")]
    Task<GoodsListResponse> GetGoods(Guid flowId);

    /// <summary>
    /// 创建或更新货物信息。
    /// </summary>
    /// <param name="flowId">流程 ID。</param>
    /// <param name="request">货物请求信息。</param>
    /// <returns>货物响应信息。</returns>
    [Post("/reports/{flowId}/goods")]
    Task<GoodsResponse> CreateOrUpdateGoods(Guid flowId, GoodsRequest request);

}
