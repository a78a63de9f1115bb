namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

/// <summary>
/// The status of a report.
/// </summary>
public enum ReportStatusType
{
    OPEN,
    INCOMPLETE
}
