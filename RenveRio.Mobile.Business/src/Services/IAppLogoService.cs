using RenveRio.Mobile.Business.Common;

namespace RenveRio.Mobile.Business.Services;

/// <summary>
/// Picks the image file of the app logo shown in the toolbar, honouring the easter-egg choice.
/// </summary>
public interface IAppLogoService
{
    string GetCurrentAppLogo();

    string GetAppLogoByEnum(AppLogo logo);

    void SetAppLogo(AppLogo appLogo);
}
