/*
 * Picks the image file name for the app logo. When the remote EasterEggLogo feature is on, the
 * logo stored in settings is used; otherwise the default is used. SetAppLogo writes that setting,
 * so a choice made there only shows while the feature is enabled.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Models;

namespace RenveRio.Mobile.Business.Services;

public class AppLogoService : IAppLogoService
{
    private readonly ISettingsService _settingsService;
    private readonly ICurrentAppContext _currentAppContext;
    private readonly IRemoteConfig _remoteConfig;

    public AppLogoService(IServiceProvider serviceProvider)
    {
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _currentAppContext = serviceProvider.GetRequiredService<ICurrentAppContext>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
    }

    public string GetCurrentAppLogo()
    {
        // The flag is checked on every call, so turning the feature off remotely brings back the
        // default logo without clearing the stored choice.
        if (_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.EasterEggLogo))
        {
            var currentLogo = _settingsService.SelectedEasterEggAppIcon;
            return GetAppLogoByEnum(currentLogo);
        }

        return GetAppLogoByEnum(AppLogo.SELLEVEX_NEW);
    }

    /// <summary>
    /// Returns only a file name. The language code is read from the current app context at call
    /// time, so the same enum value can give a different file after the culture changes.
    /// </summary>
    public string GetAppLogoByEnum(AppLogo logo)
    {
        // Two logos include the language code, e.g. "sellevex_ptt_de.png"; unknown values fall back
        // to the default.
        return logo switch
        {
            AppLogo.SWISS_FEDERAL_POST => "swiss_federal_post.png",
            AppLogo.COAT_OF_ARMS => "coat_of_arms.png",
            AppLogo.PTT_OLD => $"ptt_old.png",
            AppLogo.PTT_NEW => $"ptt_new.png",
            AppLogo.SELLEVEX_PTT => $"sellevex_ptt_{_currentAppContext.TwoLetterISOLanguageName}.png",
            AppLogo.SELLEVEX_OLD => $"sellevex_old_{_currentAppContext.TwoLetterISOLanguageName}.png",
            AppLogo.SELLEVEX_NEW => $"postlogosmall.png",
            _ => $"postlogosmall.png"
        };
    }

    public void SetAppLogo(AppLogo appLogo)
    {
        _settingsService.SelectedEasterEggAppIcon = appLogo;
    }
}
