// Device stand-in for the Android layer's push service and push plugin: registration asks for the
// notification permission and hands out the device's token (kept in DeviceFolder, so it survives
// a restart); Deliver and Open play the part of the push provider and of the user's tap.
using Microsoft.Extensions.DependencyInjection;
using Plugin.PushNotification;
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
    public event EventHandler<PushNotificationDataEventArgs>? OnNotificationReceived;
    public event EventHandler<PushNotificationErrorEventArgs>? OnNotificationError;

    public async Task<bool> IsPushEnabled() =>
        Token is not null
        && await _serviceProvider.GetRequiredService<IPermissionService>().CheckAndRequestPermissionAsync<Permissions.PostNotifications>(false) == PermissionStatus.Granted;

    public async void RegisterForPushNotifications()
    {
        var status = await _serviceProvider.GetRequiredService<IPermissionService>().CheckAndRequestPermissionAsync<Permissions.PostNotifications>(true);
        if (status != PermissionStatus.Granted)
        {
            OnNotificationError?.Invoke(this, new PushNotificationErrorEventArgs(PushNotificationErrorType.PermissionDenied, "Notifications are not allowed."));
            return;
        }

        if (Token is null)
        {
            Token = Guid.NewGuid().ToString("N");
            File.WriteAllText(TokenFile, Token);
        }

        OnTokenRefresh?.Invoke(this, new PushNotificationTokenEventArgs(Token));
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
        OnNotificationReceived?.Invoke(this, new PushNotificationDataEventArgs(data));

    /// <summary>
    /// The user taps a notification.
    /// </summary>
    public void Open(IDictionary<string, object> data) =>
        OnNotificationOpened?.Invoke(this, new PushNotificationResponseEventArgs(data));
}
