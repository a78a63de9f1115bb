namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

/// <summary>
/// The salutation for a contact. UNKNOWN is the default value 0.
/// </summary>
public enum SalutationType
{
    UNKNOWN,
    NEUTRAL,
    MALE,
    FEMALE,
    COMPANY,
}
