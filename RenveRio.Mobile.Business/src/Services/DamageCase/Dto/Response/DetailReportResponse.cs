/*
 * Gathers the full detail of one damage report: case and reference numbers and state, the
 * shipment, compact goods, evaluation and contacts, the counts of photos and documents, the status
 * and any special case.
 */
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.Compact;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;

public class DetailReportResponse
{
    public string? CaseNumber { get; set; }
    public string? ReferenceNumber { get; set; }
    public string? State { get; set; }

    public CompactShipmentResponse? Shipment { get; set; }

    public IEnumerable<CompactGoodsResponse>? Goods { get; set; }
    public int? NumberOfPhotos { get; set; }

    public int? NumberOfDocuments { get; set; }

    public CompactEvaluationResponse? Evaluation { get; set; }

    public IEnumerable<CompactContactResponse>? Contacts { get; set; }
    public ReportStatusType Status { get; set; }
    
    public SpecialCaseResponse? SpecialCase { get; set; }
}
