namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

/// <summary>
/// The role of a contact on a damage report.
/// </summary>
public enum ContactType
{
    REPORTER,
    PARTNER
}
