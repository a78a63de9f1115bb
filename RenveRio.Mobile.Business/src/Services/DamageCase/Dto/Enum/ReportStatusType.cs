namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

/// <summary>
/// The status of a report.
/// </summary>
public enum ReportStatusType
{
    OPEN,
    INCOMPLETE,

    // Names the app's screens use as well
    Incomplete = INCOMPLETE,
    Open = OPEN
}
