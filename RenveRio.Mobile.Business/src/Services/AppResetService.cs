/*
 * Clears locally held app state. ResetAppData wipes the push, settings and location data and ends
 * the consent session when that feature is on. It then empties the MonkeyCache barrel and may
 * reset the culture. ResetCache clears only the cached parts of the same three models, plus the
 * barrel. Each model reset is awaited before the next one starts.
 */
using MonkeyCache;
using MonkeyCache.FileStore;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Models.Location;

namespace RenveRio.Mobile.Business.Services;

public class AppResetService : IAppResetService
{
    private readonly ISettingsService _settingsService;
    private readonly IPushModel _pushModel;
    private readonly ILocationServiceModel _locationServiceModel;
    private readonly ICurrentAppContext _currentAppContext;
    private readonly IConsentManagementService _consentManagementService;
    private readonly IRemoteConfig _remoteConfig;

    public AppResetService(IServiceProvider serviceProvider)
    {
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _pushModel = serviceProvider.GetRequiredService<IPushModel>();
        _locationServiceModel = serviceProvider.GetRequiredService<ILocationServiceModel>();
        _currentAppContext = serviceProvider.GetRequiredService<ICurrentAppContext>();
        _consentManagementService = serviceProvider.GetRequiredService<IConsentManagementService>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
    }

    /// <summary>
    /// An exception from any awaited reset propagates and skips every step after it, including the
    /// consent and barrel clearing.
    /// </summary>
    public async Task ResetAppData(bool isLanguageSupported)
    {
        await _pushModel.ResetData();
        await _settingsService.ResetData();
        await _locationServiceModel.ResetData();

        if (_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.ConsentManagement))
        {
            _consentManagementService.ClearUserSession();
        }

        ResetBarrelCache();

        if (isLanguageSupported)
        {
            _currentAppContext.SetAppCulture(null);
        }
    }

    public async Task ResetCache()
    {
        await _pushModel.ResetCache();
        await _settingsService.ResetCache();
        await _locationServiceModel.ResetCache();
        ResetBarrelCache();
    }

    /// <summary>
    /// Removes every active barrel entry except those whose key starts with the translation prefix,
    /// so translations survive both kinds of reset. Entries that are no longer active are not
    /// touched.
    /// </summary>
    public void ResetBarrelCache()
    {
        var barrelCurrent = Barrel.Current;
        var keys = barrelCurrent.GetKeys(CacheState.Active)
            .Where(key => !key.StartsWith("TRANSLATION_CACHE_KEY"))
            .ToArray();
        barrelCurrent.Empty(keys);
    }
}
