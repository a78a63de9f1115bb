namespace RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum
{
    /// <summary>
    /// The order of members sets their numeric values, so keep new ones at the end.
    /// </summary>
    public enum AlertType
    {
        MAINTENANCE,
        INCIDENT,
        INFORMATION,

        // Names the app's screens use as well
        URGENT_INFORMATION = 3
    }
}
