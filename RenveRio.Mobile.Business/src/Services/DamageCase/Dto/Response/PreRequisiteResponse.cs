/*
 * Prerequisite result: optional flow id and report status, plus any special-case details.
 */
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;

public class PreRequisiteResponse
{
    public Guid? FlowId { get; set; }
    public ReportStatusType? Status { get; set; }
    public SpecialCaseResponse? SpecialCaseInfo { get; set; }
}
