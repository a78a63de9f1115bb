/*
 * Holds a case's evaluation: Total with Currency as plain text, a PiiData-marked Iban, a
 * non-optional Solution and two flags.
 */
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;

public class EvaluationResponse
{
    public string? Currency { get; set; }

    [Diagnostics.PiiData] public string? Iban { get; set; }

    public decimal Total { get; set; }

    public SolutionType Solution { get; set; }

    public bool CanModify { get; set; }

    public bool IsReplacementAvailable { get; set; }
}
