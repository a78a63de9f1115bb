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
    Diverse = 5,
    EMPTY = 6,
    Mr = 7,
    Ms = 8,
    Undefined = 9,
    Company = COMPANY,
    Firm = COMPANY,
    Unknown = UNKNOWN
}
