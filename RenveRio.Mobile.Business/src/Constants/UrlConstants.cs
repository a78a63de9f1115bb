using RenveRio.Mobile.Business.Abstraction;
using Splat;

namespace RenveRio.Mobile.Business.Constants;

/// <summary>
/// The app's addresses by key, for code that has no IRemoteConfig at hand.
/// </summary>
public static class UrlConstants
{
    /// <summary>
    /// The address the remote config holds for the key; caller names the asking code in the log.
    /// </summary>
    public static string GetUrl(string key, [System.Runtime.CompilerServices.CallerMemberName] string caller = "-")
    {
        var remoteConfig = Locator.Current.GetService<IRemoteConfig>()
                           ?? throw new InvalidOperationException($"No {nameof(IRemoteConfig)} is registered.");
        return remoteConfig.GetUrl(key, caller);
    }
}
