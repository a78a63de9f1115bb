/*
 * A damage evaluation with a currency, a PiiData-tagged IBAN, and an optional total and solution
 * type.
 */
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;

public class EvaluationRequest
{
    public string Currency { get; set; }

    [PiiData]
    public string Iban { get; set; }

    public decimal? Total { get; set; }

    public SolutionType? Solution { get; set; }
}
