namespace RenveRio.Mobile.Business.Services.Hub.Dto.Migration.Enum
{
    /// <summary>
    /// The numbers are explicit so stored or sent values stay stable; UNKNOWN is the default of 0.
    /// </summary>
    public enum ActionType
    {
        UNKNOWN = 0,
        LOGIN = 1,
        ADVERTISINGNEWS = 2,

        // Names the app's screens use as well
        AdvertisingNewsPage = 3,
        RefreshApp = 4,
        RelogInMain = 5,
        Login = LOGIN
    }
}
