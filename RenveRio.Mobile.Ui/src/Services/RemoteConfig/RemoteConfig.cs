using System.Text.Json;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Services.RemoteConfig;
#if !__ANDROID__
using RenveRio.Mobile.Device;
#endif

namespace RenveRio.Mobile.Ui.Services.RemoteConfig;

/// <summary>
/// The app's remote configuration, read from the remote config values: "app_config",
/// "app_update_notification", "features" and "app_urls", each a JSON text. Until values are
/// activated (or when one can't be read) the defaults of the model classes apply and no feature
/// is on.
/// </summary>
public class RemoteConfig : IRemoteConfig
{
    private static readonly JsonSerializerOptions JsonOptions = new() { PropertyNameCaseInsensitive = true };

    private readonly ICurrentAppContext _appContext;
    private readonly ILogger<RemoteConfig> _logger;
#if __ANDROID__
    private readonly IFirebaseRemoteConfig _values;
#else
    private readonly DeviceRemoteConfigSource _values = new();
#endif

    private AppConfig _appConfig = new();
    private AppUpdateNotification? _appUpdateNotification;
    private IReadOnlyList<FeatureItem> _features = [];
    private IReadOnlyList<AppUrl> _appUrls = [];

    public RemoteConfig(IServiceProvider serviceProvider)
    {
        _appContext = serviceProvider.GetRequiredService<ICurrentAppContext>();
        _logger = serviceProvider.GetRequiredService<ILogger<RemoteConfig>>();
#if __ANDROID__
        _values = serviceProvider.GetRequiredService<IFirebaseRemoteConfig>();
#endif
    }

    public async Task ActivateAsync()
    {
        await _values.ActivateAsync();

        _appConfig = Read<AppConfig>("app_config") ?? new AppConfig();
        _appUpdateNotification = Read<AppUpdateNotification>("app_update_notification");
        _features = Read<List<FeatureItem>>("features") ?? [];
        _appUrls = Read<List<AppUrl>>("app_urls") ?? [];
    }

    public async Task FetchAsync(long cacheExpirationInSeconds = 60 * 60 * 6, int timeoutInSeconds = 20)
    {
        await _values.FetchAsync(cacheExpirationInSeconds).WaitAsync(TimeSpan.FromSeconds(timeoutInSeconds));
    }

    public AppConfig GetAppConfig() => _appConfig;

    public AppUpdateNotification GetAppUpdateNotification() => _appUpdateNotification;

    public IEnumerable<FeatureItem> GetFeatures() => _features;

    public bool IsFeatureEnabled(EFeatureIdentifier identifier) =>
        _features.Any(feature => feature.Enabled && string.Equals(feature.Identifier, identifier.ToString(), StringComparison.OrdinalIgnoreCase));

    public IEnumerable<AppUrl> GetAppUrls() => _appUrls;

    public AppUrl GetAppUrl(string key) =>
        _appUrls.FirstOrDefault(url => string.Equals(url.Key, key, StringComparison.OrdinalIgnoreCase));

    /// <summary>
    /// The url in the app's language, else its default; an unknown key gives an empty string.
    /// </summary>
    public string GetUrl(string key, [System.Runtime.CompilerServices.CallerMemberName] string caller = "-")
    {
        var appUrl = GetAppUrl(key);
        if (appUrl is null)
        {
            _logger.LogWarning("No app url {Key} (asked by {Caller})", key, caller);
            return string.Empty;
        }

        var localized = _appContext.TwoLetterISOLanguageName switch
        {
            "de" => appUrl.De,
            "fr" => appUrl.Fr,
            "it" => appUrl.It,
            "en" => appUrl.En,
            _ => null,
        };

        return string.IsNullOrEmpty(localized) ? appUrl.Default : localized;
    }

    public Task<string> GetInstallationId() => _values.GetInstallationId();

    private T? Read<T>(string key) where T : class
    {
        var json = _values.GetString(key);
        if (string.IsNullOrWhiteSpace(json))
            return null;

        try
        {
            return JsonSerializer.Deserialize<T>(json, JsonOptions);
        }
        catch (JsonException e)
        {
            _logger.LogWarning(e, "Remote config value {Key} could not be read", key);
            return null;
        }
    }
}
