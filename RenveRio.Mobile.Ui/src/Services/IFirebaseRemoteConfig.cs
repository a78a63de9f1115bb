/*
 * Firebase Remote Config access, where values are fetched, then activated, then read by key
 * through typed getters.
 */
namespace RenveRio.Mobile.Ui.Services;

public interface IFirebaseRemoteConfig
{
    /// <summary>
    /// The default of 43_200 seconds means at most one fetch every 12 hours.
    /// </summary>
    Task Init(long minimumFetchIntervalInSeconds = 43_200, string defaultConfigResourceName = null);

    Task FetchAsync(long cacheExpiration);

    Task ActivateAsync();

    string GetString(string key);

    byte[] GetBytes(string key);

    bool GetBool(string key);

    long GetLong(string key);

    double GetDouble(string key);

    ICollection<string> GetKeysByPrefix(string prefix);

    Task<string> GetInstallationId();
}
