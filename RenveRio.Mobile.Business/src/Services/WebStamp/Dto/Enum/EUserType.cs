namespace RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;

/// <summary>
/// The account type. Member names may be serialised as text, so keep them unchanged.
/// </summary>
public enum EUserType
{
    B2C,
    B2B,

    // Names the app's screens use as well
    Undefined = 3,
    NoRate = 4,
    Private = B2C,
    Commercial = B2B
}
