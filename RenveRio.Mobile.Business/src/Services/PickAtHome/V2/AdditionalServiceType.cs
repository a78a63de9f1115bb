namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

/// <summary>
/// EMPTY is declared first, so it is the zero default.
/// </summary>
public enum AdditionalServiceType
{
    EMPTY,
    MAN,
    FRA,
    AS,
    SI,
    RMP,
    LQ,
    AMB,
    COLD,

    // Names the app's screens use as well
    Signature = 9
}
