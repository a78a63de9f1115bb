namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

/// <summary>
/// EMPTY is 0, the default when no salutation is set.
/// </summary>
public enum SalutationType
{
    EMPTY,
    MR,
    MRS,

    // Names the app's screens use as well
    UNDEFINED = 3
}
