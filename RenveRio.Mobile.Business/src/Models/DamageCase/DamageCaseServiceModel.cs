/*
 * Wraps the damage case API for the report wizard and holds the wizard's shared state: the pending
 * pre-report, the flow id of the current report and the last loaded report. CreatePrerequisite
 * opens a report and sets its flow id. Every later call about goods, evaluation, documents,
 * contacts, shipment, submission or amendment reads that id through GetCurrentFlowId, which throws
 * when none is set. API calls go through Execute, which reports failures to the tracker and
 * rethrows them.
 */
using System.Net;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Services.DamageCase;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.Compact;

namespace RenveRio.Mobile.Business.Models.DamageCase;

/// <summary>
/// Damage reports of the signed-in user. The wizard works on one report at a time, the one of
/// <see cref="CurrentFlowId"/>; every call about goods, documents, contacts and evaluation goes to
/// that report.
/// </summary>
public class DamageCaseServiceModel : BaseServiceModel, IDamageCaseServiceModel
{
    /// <summary>
    /// Photos of the damage and of the parcel; every other document is an additional document.
    /// </summary>
    private static readonly FileType[] ImageFileTypes =
    [
        FileType.DAMAGE_IMAGE,
        FileType.PACKAGING_MATERIAL_IMAGE,
        FileType.OUTER_PACKAGING_IMAGE,
        FileType.ETIQUETTE_IMAGE,
        FileType.PARCEL_IMAGE,
        FileType.OTHER_DAMAGE_IMAGE,
    ];

    private static readonly FileType[] AdditionalFileTypes = [FileType.OTHER_DOCUMENT];

    private readonly IDamageCaseServiceApi _damageCaseServiceApi;

    /// <summary>
    /// Never assigned in this class except to null by ClearCurrentRequest.
    /// </summary>
    public DamageCaseInputState InputState { get; set; }

    public ReportPrerequisiteRequest CurrentPreReport { get; set; }

    /// <summary>
    /// Replaced by each GetCurrentReport call and reset to null by CreatePrerequisite and
    /// ClearCurrentRequest. The damage case input state reads its steps from the CurrentReport of
    /// the IDamageCaseServiceModel service.
    /// </summary>
    public DetailReportResponse CurrentReport { get; set; }

    public Guid? CurrentFlowId { get; set; }

    public DamageCaseServiceModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _damageCaseServiceApi = serviceProvider.GetRequiredService<IDamageCaseServiceApi>();
    }

    /// <summary>
    /// Leaves CurrentPreReport alone; ClearCurrentPreRequest clears that separately.
    /// </summary>
    public void ClearCurrentRequest()
    {
        CurrentFlowId = null;
        CurrentReport = null;
        InputState = null;
    }

    public void ClearCurrentPreRequest()
    {
        CurrentPreReport = null;
    }

    public async Task DeleteReport(Guid flowId)
    {
        CheckParameter(nameof(flowId), flowId);
        await Execute(() => _damageCaseServiceApi.DeleteReport(flowId));
        // The current report is cleared only after the server delete succeeded, and only when it
        // is the deleted one; a failed delete throws and keeps it.
        if (CurrentFlowId == flowId)
        {
            ClearCurrentRequest();
        }
    }

    /// <summary>
    /// Opens a new report from the pending pre-report; the new report becomes the current one.
    /// </summary>
    public async Task<PreRequisiteResponse> CreatePrerequisite()
    {
        CheckParameter(nameof(CurrentPreReport), CurrentPreReport);
        var response = await Execute(() => _damageCaseServiceApi.CreatePrerequisite(CurrentPreReport));
        // A null response leaves no flow id, so later report calls throw until one is set. The
        // previous report is dropped so that nothing from another flow is read for the new one.
        CurrentFlowId = response?.FlowId;
        CurrentReport = null;
        return response;
    }

    public async Task<IEnumerable<CompactReportResponse>> GetReports()
    {
        var response = await Execute(() => _damageCaseServiceApi.GetAllReports());
        // A null response or list gives an empty sequence, never null.
        return response?.Reports ?? [];
    }

    public async Task<DetailReportResponse> GetCurrentReport()
    {
        // The flow id is read before the await, so the report is fetched for the flow that was
        // current when the call started.
        var flowId = GetCurrentFlowId();
        CurrentReport = await Execute(() => _damageCaseServiceApi.GetReportDetail(flowId));
        return CurrentReport;
    }

    public async Task<IEnumerable<GoodsResponse>> GetGoods()
    {
        var flowId = GetCurrentFlowId();
        var response = await Execute(() => _damageCaseServiceApi.GetGoods(flowId));
        return response?.Goods ?? [];
    }

    public Task<GoodsResponse> CreateOrUpdateGoods(GoodsRequest request)
    {
        // The request is checked before the flow id. These methods are not async, so both checks
        // throw straight to the caller instead of through the returned task.
        CheckParameter(nameof(request), request);
        var flowId = GetCurrentFlowId();
        return Execute(() => _damageCaseServiceApi.CreateOrUpdateGoods(flowId, request));
    }

    /// <summary>
    /// The evaluation of the current report, or null while none has been given (404).
    /// </summary>
    public async Task<EvaluationResponse> GetEvaluation()
    {
        var flowId = GetCurrentFlowId();
        var response = await Execute(() => _damageCaseServiceApi.GetEvaluation(flowId));
        // The call returns a response object rather than throwing. A 404 means no evaluation yet
        // and gives null. Any other error is tracked and thrown here, because Execute only tracks
        // exceptions that the call itself throws.
        if (response.StatusCode == HttpStatusCode.NotFound)
        {
            return null;
        }

        if (response.Error is not null)
        {
            ExtendedTracker.TrackException(response.Error);
            throw response.Error;
        }

        return response.Content;
    }

    public Task<EvaluationResponse> CreateOrUpdateEvaluation(EvaluationRequest request)
    {
        CheckParameter(nameof(request), request);
        var flowId = GetCurrentFlowId();
        return Execute(() => _damageCaseServiceApi.CreateOrUpdateEvaluation(flowId, request));
    }

    public Task<IEnumerable<DocumentResponse>> GetImageDocuments() => GetDocuments(ImageFileTypes);

    public Task<IEnumerable<DocumentResponse>> GetAdditionalDocuments() => GetDocuments(AdditionalFileTypes);

    public Task<DocumentResponse> UploadDocument(DocumentRequest request)
    {
        CheckParameter(nameof(request), request);
        var flowId = GetCurrentFlowId();
        return Execute(() => _damageCaseServiceApi.UploadDocument(flowId, request));
    }

    public Task DeleteDocument(long id)
    {
        var flowId = GetCurrentFlowId();
        return Execute(() => _damageCaseServiceApi.DeleteDocument(flowId, id));
    }

    public async Task<IEnumerable<ContactResponse>> GetContacts()
    {
        var flowId = GetCurrentFlowId();
        var response = await Execute(() => _damageCaseServiceApi.GetContacts(flowId));
        return response?.Contacts ?? [];
    }

    public Task<ContactResponse> CreateOrUpdateContact(ContactRequest request)
    {
        CheckParameter(nameof(request), request);
        var flowId = GetCurrentFlowId();
        return Execute(() => _damageCaseServiceApi.CreateOrUpdateContact(flowId, request));
    }

    public Task<ShipmentResponse> UpdateShipment(ShipmentRequest request)
    {
        CheckParameter(nameof(request), request);
        var flowId = GetCurrentFlowId();
        return Execute(() => _damageCaseServiceApi.UpdateShipment(flowId, request));
    }

    public Task<MailpieceIdInformationResponse> GetMailpieceIdInformation(string mailpieceId)
    {
        CheckParameter(nameof(mailpieceId), mailpieceId);
        return Execute(() => _damageCaseServiceApi.GetMailpieceIdInformation(mailpieceId));
    }

    public Task SubmitReport()
    {
        var flowId = GetCurrentFlowId();
        return Execute(() => _damageCaseServiceApi.SubmitReport(flowId));
    }

    public Task AmendReport(ReportAmendRequest request)
    {
        CheckParameter(nameof(request), request);
        var flowId = GetCurrentFlowId();
        return Execute(() => _damageCaseServiceApi.AmendReport(flowId, request));
    }

    private async Task<IEnumerable<DocumentResponse>> GetDocuments(FileType[] fileTypes)
    {
        var flowId = GetCurrentFlowId();
        var response = await Execute(() => _damageCaseServiceApi.GetDocuments(flowId, fileTypes));
        // The types are sent to the API and filtered again here, so only documents of the
        // requested types are returned; a null response or list gives an empty sequence.
        return response?.Documents?.Where(document => fileTypes.Contains(document.FileType)).ToList() ?? [];
    }

    /// <summary>
    /// Every report call needs a current report; without one the wizard is out of step.
    /// </summary>
    private Guid GetCurrentFlowId()
    {
        // Null and Guid.Empty both count as no current report.
        if (CurrentFlowId is not { } flowId || flowId == Guid.Empty)
        {
            throw new InvalidOperationException("No current damage report.");
        }

        return flowId;
    }

    private async Task<T> Execute<T>(Func<Task<T>> apiCall)
    {
        try
        {
            return await apiCall();
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            // An open circuit breaker is rethrown without tracking; every other exception is
            // tracked and rethrown, so nothing is swallowed.
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Wraps a call that has no result as one returning true, so both overloads share one error
    /// path.
    /// </summary>
    private Task Execute(Func<Task> apiCall) => Execute(async () =>
    {
        await apiCall();
        return true;
    });
}
