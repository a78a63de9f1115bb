namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

/// <summary>
/// The kind of element in special case info content.
/// </summary>
public enum SpecialCaseInfoElementType
{
    TEXT,
    SUBTITLE,
    TITLE,
    LINK,
    BLANK,

    // Names the app's screens use as well
    Text = TEXT,
    Subtitle = SUBTITLE,
    Title = TITLE,
    Link = LINK,
    Empty = BLANK
}
