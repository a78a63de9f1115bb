/*
 * Lists the app platforms that the Hub calls send; IOS is 0.
 */
namespace RenveRio.Mobile.Business.Services.Hub.Dto.Enum
{
    public enum AppPlatformType
    {
        IOS,
        ANDROID
    }
}
