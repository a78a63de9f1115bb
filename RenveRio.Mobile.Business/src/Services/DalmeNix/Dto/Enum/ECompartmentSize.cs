namespace RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

/// <summary>
/// Declared smallest to largest, so XS is 0 and XL is 4.
/// </summary>
public enum ECompartmentSize
{
    XS,
    S,
    M,
    L,
    XL,

    // Names the app's screens use as well
    EXTRA_LARGE = 5,
    LARGE = 6,
    MEDIUM = 7,
    SMALL = 8
}
