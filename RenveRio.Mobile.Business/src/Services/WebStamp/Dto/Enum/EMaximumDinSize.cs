namespace RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;

/// <summary>
/// Used in order data. Member names may cross the wire as text, so renaming one could change what
/// is sent or accepted.
/// </summary>
public enum EMaximumDinSize
{
    B4,
    B5,

    // Names the app's screens use as well
    DIN_ISO_B4 = B4,
    DIN_ISO_B5 = B5
}
