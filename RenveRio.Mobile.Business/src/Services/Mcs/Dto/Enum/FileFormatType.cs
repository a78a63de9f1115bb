namespace RenveRio.Mobile.Business.Services.Mcs.Dto.Enum
{
    /// <summary>
    /// This is the file format requested from /downloads.
    /// </summary>
    public enum FileFormatType
    {
        PNG,
        PDF,
        GIF,
        BMP,

        // Names the app's screens use as well
        Pdf = PDF
    }
}
