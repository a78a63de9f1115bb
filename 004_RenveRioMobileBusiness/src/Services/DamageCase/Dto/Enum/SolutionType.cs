namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

/// <summary>
/// The remedy for a claim. UNKNOWN is the default value 0.
/// </summary>
public enum SolutionType
{
    UNKNOWN,
    REPLACEMENT,
    COMPENSATION,
    PARTIAL_COMPENSATION
}
