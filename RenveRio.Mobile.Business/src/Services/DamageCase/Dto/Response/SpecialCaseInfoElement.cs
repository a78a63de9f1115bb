/*
 * One piece of special-case information: an optional element type with text and a link.
 */
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;

public class SpecialCaseInfoElement
{
    public SpecialCaseInfoElementType? Type { get; set; }
    public string? Text { get; set; }
    public string? Url { get; set; }
}
