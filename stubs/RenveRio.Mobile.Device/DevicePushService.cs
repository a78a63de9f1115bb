// Device stand-in for the Android layer's push service and push plugin: registration asks for the
// notification permission and hands out the device's token (kept in DeviceFolder, so it survives
// a restart); Deliver and Open play the part of the push provider and of the user's tap.
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Services.PushNotifications;
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.Device;

public class DevicePushService : IDevicePushService, IPushNotification
{
    private readonly IServiceProvider _serviceProvider;
    private static string TokenFile => Path.Combine(DeviceFolder.Path, "push-token");

    public DevicePushService(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        Token = File.Exists(TokenFile) ? File.ReadAllText(TokenFile).Trim() : null;
    }

    public string? Token { get; private set; }

    public event EventHandler<PushNotificationTokenEventArgs>? OnTokenRefresh;
    public event EventHandler<PushNotificationResponseEventArgs>? OnNotificationOpened;
    public event EventHandler<PushNotificationResponseEventArgs>? OnNotificationAction;
    public event EventHandler<PushNotificationErrorEventArgs>? OnNotificationError;

    // The push plugin's own events: raised together with the ones above.
    private PushNotificationTokenEventHandler? _pluginTokenRefresh;
    private PushNotificationDataEventHandler? _pluginNotificationReceived;
    private PushNotificationErrorEventHandler? _pluginNotificationError;

    event PushNotificationTokenEventHandler IPushNotification.OnTokenRefresh
    {
        add => _pluginTokenRefresh += value;
        remove => _pluginTokenRefresh -= value;
    }

    event PushNotificationDataEventHandler IPushNotification.OnNotificationReceived
    {
        add => _pluginNotificationReceived += value;
        remove => _pluginNotificationReceived -= value;
    }

    event PushNotificationErrorEventHandler IPushNotification.OnNotificationError
    {
        add => _pluginNotificationError += value;
        remove => _pluginNotificationError -= value;
    }

    public async Task<bool> IsPushEnabled() =>
        Token is not null
        && await _serviceProvider.GetRequiredService<IPermissionService>().CheckAndRequestPermissionAsync<Permissions.PostNotifications>(false) == PermissionStatus.Granted;

    public async void RegisterForPushNotifications()
    {
        var status = await _serviceProvider.GetRequiredService<IPermissionService>().CheckAndRequestPermissionAsync<Permissions.PostNotifications>(true);
        if (status != PermissionStatus.Granted)
        {
            var error = new PushNotificationErrorEventArgs(PushNotificationErrorType.PermissionDenied, "Notifications are not allowed.");
            OnNotificationError?.Invoke(this, error);
            _pluginNotificationError?.Invoke(this, error);
            return;
        }

        if (Token is null)
        {
            Token = Guid.NewGuid().ToString("N");
            File.WriteAllText(TokenFile, Token);
        }

        var tokenArgs = new PushNotificationTokenEventArgs(Token);
        OnTokenRefresh?.Invoke(this, tokenArgs);
        _pluginTokenRefresh?.Invoke(this, tokenArgs);
    }

    public void UnregisterForPushNotifications()
    {
        Token = null;
        File.Delete(TokenFile);
    }

    /// <summary>
    /// A notification arrives while the app runs.
    /// </summary>
    public void Deliver(IDictionary<string, object> data) =>
        _pluginNotificationReceived?.Invoke(this, new PushNotificationDataEventArgs(data));

    /// <summary>
    /// The user taps a notification.
    /// </summary>
    public void Open(IDictionary<string, object> data) =>
        OnNotificationOpened?.Invoke(this, new PushNotificationResponseEventArgs(data));
}
