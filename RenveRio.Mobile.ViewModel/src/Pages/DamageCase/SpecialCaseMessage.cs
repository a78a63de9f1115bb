using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

/// <summary>
/// Opens the special-case page of a report with the notice the service returned for it.
/// </summary>
public class SpecialCaseMessage
{
    public string Title { get; }
    public bool CanContinue { get; }
    public Guid? FlowId { get; }
    public SpecialCaseType? CaseType { get; }
    public IEnumerable<SpecialCaseInfoElement>? InfoElements { get; }

    public SpecialCaseMessage(string title, bool canContinue, Guid? flowId, SpecialCaseType? caseType,
        IEnumerable<SpecialCaseInfoElement>? infoElements)
    {
        Title = title;
        CanContinue = canContinue;
        FlowId = flowId;
        CaseType = caseType;
        InfoElements = infoElements;
    }
}
