using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Models.DamageCase;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.Compact;

namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// The model keeps one flow's state: the unsent pre-report, the sent report and the flow id, each
/// settable and cleared separately.
/// </summary>
public interface IDamageCaseServiceModel
{
    /// <summary>
    /// States the status of an input path within the damage case flow (e.g. fill in goods, documents, ...)
    /// Defines the visibility of Xamarin forms, results and indicators
    /// </summary>
    public DamageCaseInputState InputState { get; set; }

    /// <summary>
    /// Represents an unsent report from backend
    /// </summary>
    ReportPrerequisiteRequest CurrentPreReport { get; set; }

    /// <summary>
    /// Represents a sent report from backend
    /// </summary>
    DetailReportResponse CurrentReport { get; set; }

    /// <summary>
    /// Individual identification of a damage report
    /// </summary>
    Guid? CurrentFlowId { get; set; }

    /// <summary>
    /// Clears only the sent report; the unsent pre-report has its own clear.
    /// </summary>
    void ClearCurrentRequest();

    void ClearCurrentPreRequest();

    /// <summary>
    /// Takes the flow id explicitly instead of reading CurrentFlowId.
    /// </summary>
    Task DeleteReport(Guid flowId);

    Task<PreRequisiteResponse> CreatePrerequisite();

    Task<IEnumerable<CompactReportResponse>> GetReports();

    Task<DetailReportResponse> GetCurrentReport();

    Task<IEnumerable<GoodsResponse>> GetGoods();

    Task<GoodsResponse> CreateOrUpdateGoods(GoodsRequest request);

    Task<EvaluationResponse> GetEvaluation();

    Task<EvaluationResponse> CreateOrUpdateEvaluation(EvaluationRequest request);

    Task<IEnumerable<DocumentResponse>> GetImageDocuments();

    Task<IEnumerable<DocumentResponse>> GetAdditionalDocuments();

    Task<DocumentResponse> UploadDocument(DocumentRequest request);

    /// <summary>
    /// Documents are deleted by numeric id, while reports use a Guid flow id.
    /// </summary>
    Task DeleteDocument(long id);

    Task<IEnumerable<ContactResponse>> GetContacts();

    Task<ContactResponse> CreateOrUpdateContact(ContactRequest request);

    Task<ShipmentResponse> UpdateShipment(ShipmentRequest request);

    Task<MailpieceIdInformationResponse> GetMailpieceIdInformation(string mailpieceId);

    /// <summary>
    /// Takes no arguments; later changes to a report go through AmendReport with a request.
    /// </summary>
    Task SubmitReport();

    Task AmendReport(ReportAmendRequest request);
}
