namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

/// <summary>
/// Declared small to large: SMALL is 0, MEDIUM is 1, LARGE is 2.
/// </summary>
public enum ParcelSizeType
{
    SMALL,
    MEDIUM,
    LARGE,

    // Names the app's screens use as well
    SIZE_2 = 3
}
