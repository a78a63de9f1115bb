namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

/// <summary>
/// The remedy for a claim. UNKNOWN is the default value 0.
/// </summary>
public enum SolutionType
{
    UNKNOWN,
    REPLACEMENT,
    COMPENSATION,
    PARTIAL_COMPENSATION,

    // Names the app's screens use as well
    Amount = 4,
    ArticleReplacement = 5,
    Decline = 6,
    Goodwill = 7,
    None = 8,
    PartialArticleReplacement = 9,
    Compensation = COMPENSATION
}
