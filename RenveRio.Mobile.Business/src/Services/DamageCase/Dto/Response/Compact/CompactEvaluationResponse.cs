/*
 * Carries a case's compact evaluation: Total in an optional Currency, a PiiData-marked Iban, an
 * optional Solution and two plain flags.
 */
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.Compact;

public class CompactEvaluationResponse
{
    public CurrencyType? Currency { get; set; }

    [Diagnostics.PiiData]
    public string? Iban { get; set; }

    public decimal Total { get; set; }

    public bool CanModify { get; set; }

    public bool IsReplacementAvailable { get; set; }

    public SolutionType? Solution { get; set; }
}
