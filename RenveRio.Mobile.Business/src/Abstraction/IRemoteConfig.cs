using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Services.RemoteConfig;

namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// https://firebase.google.com/docs/remote-config/get-started?platform=ios
/// </summary>
public interface IRemoteConfig
{
    /// <summary>
    /// make new fetched config available and updates the AppConfig
    /// https://firebase.google.com/docs/remote-config/loading#activate-fetched-values
    /// </summary>
    /// <returns></returns>
    Task ActivateAsync();

    /// <summary>
    /// Fetch and cache config data for timeoutInSeconds, during this time the cached data is taken to avoid fast reloads
    /// </summary>
    /// <param name="cacheExpirationInSeconds"></param>
    /// <param name="timeoutInSeconds"></param>
    /// <returns></returns>
    Task FetchAsync(long cacheExpirationInSeconds = 60 * 60 * 6, int timeoutInSeconds = 20);

    /// <summary>
    /// Overall app config (e.g. minimu app version etc.)
    /// </summary>
    /// <returns></returns>
    AppConfig GetAppConfig();

    /// <summary>
    /// information related to sepcific app update behaviour
    /// </summary>
    /// <returns></returns>
    AppUpdateNotification GetAppUpdateNotification();

    /// <summary>
    /// Flat list of features the app gets to know about
    /// </summary>
    /// <returns></returns>
    IEnumerable<FeatureItem> GetFeatures();

    /// <summary>
    /// Checks a single feature flag from the activated configuration.
    /// </summary>
    bool IsFeatureEnabled(EFeatureIdentifier identifier);

    /// <summary>
    /// List of URLs the app use
    /// </summary>
    /// <returns></returns>
    IEnumerable<AppUrl> GetAppUrls();

    /// <summary>
    /// Get a specific url by key, usually a single url related constant
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    AppUrl GetAppUrl(string key);

    /// <summary>
    /// Convenient method to quickly get the url as string
    /// </summary>
    /// <param name="key"></param>
    /// <param name="caller">automatically fills with caller method info for potential recursive calls</param>
    /// <returns></returns>
    string GetUrl(string key, [System.Runtime.CompilerServices.CallerMemberName] string caller = "-");

    /// <summary>
    /// Returns the installation id used by the remote configuration service.
    /// </summary>
    Task<string> GetInstallationId();
}
