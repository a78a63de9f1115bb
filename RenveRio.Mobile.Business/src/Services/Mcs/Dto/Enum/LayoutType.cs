namespace RenveRio.Mobile.Business.Services.Mcs.Dto.Enum
{
    /// <summary>
    /// This is the layout requested from /downloads.
    /// </summary>
    public enum LayoutType
    {
        DEFAULT,
        CONTINUOUS,
        USAGE,

        // Names the app's screens use as well
        LargeLabel = 3
    }
}
