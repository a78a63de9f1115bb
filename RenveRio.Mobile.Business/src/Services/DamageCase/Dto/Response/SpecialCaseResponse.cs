/*
 * Describes a report's special case: whether the flow may continue, its response and case types,
 * and its info elements.
 */
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;

public class SpecialCaseResponse
{
    public bool CanContinue { get; set; }
    public SpecialCaseResponseType? ResponseType { get; set; }
    public SpecialCaseType? CaseType { get; set; }
    public IEnumerable<SpecialCaseInfoElement>? InfoElements { get; set; }
}
