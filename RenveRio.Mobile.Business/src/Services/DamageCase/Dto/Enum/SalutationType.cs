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

    // Names the app's screens use as well
    Diverse = NEUTRAL,
    EMPTY = UNKNOWN,
    Mr = MALE,
    Ms = FEMALE,
    Undefined = UNKNOWN,
    Company = COMPANY,
    Firm = COMPANY,
    Unknown = UNKNOWN
}
