/*
 * Solution kinds 0 to 3. Decline, None and UNKNOWN all equal 0, the default value, and Goodwill
 * equals PARTIAL_COMPENSATION.
 */
namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

public enum SolutionType
{
    UNKNOWN,
    REPLACEMENT,
    COMPENSATION,
    PARTIAL_COMPENSATION,

    // Names the app's screens use as well
    Amount = COMPENSATION,
    ArticleReplacement = REPLACEMENT,
    Decline = UNKNOWN,
    Goodwill = PARTIAL_COMPENSATION,
    None = UNKNOWN,
    PartialArticleReplacement = PARTIAL_COMPENSATION,
    Compensation = COMPENSATION
}
