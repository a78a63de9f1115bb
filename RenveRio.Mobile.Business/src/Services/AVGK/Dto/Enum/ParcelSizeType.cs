namespace RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;

/// <summary>
/// Size class of a parcel collected at home, declared small to large. Sent as text. The
/// mixed-case members are the names the older order screens use.
/// </summary>
public enum ParcelSizeType
{
    SMALL,
    MEDIUM,
    LARGE,
    Small,
    Medium,
    Large
}
