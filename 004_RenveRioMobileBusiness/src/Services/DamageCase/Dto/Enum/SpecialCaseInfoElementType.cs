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
    BLANK
}
