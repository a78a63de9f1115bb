namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// Keys of the values the remote config holds, for IRemoteConfig.GetUrl and friends.
/// </summary>
public static class RemoteConfigKeys
{
    /// <summary>
    /// The redirect address of the sign-in on Android, where the alternative redirect is switched on.
    /// </summary>
    public const string AuthRedirectUrl = nameof(AuthRedirectUrl);
}
