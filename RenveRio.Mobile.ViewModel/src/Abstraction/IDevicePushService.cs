using RenveRio.Mobile.Business.Services.PushNotifications;

namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// The device's push notification channel.
/// </summary>
public interface IDevicePushService
{
    event EventHandler<PushNotificationTokenEventArgs> OnTokenRefresh;

    event EventHandler<PushNotificationResponseEventArgs> OnNotificationOpened;

    event EventHandler<PushNotificationResponseEventArgs> OnNotificationAction;

    event EventHandler<PushNotificationErrorEventArgs> OnNotificationError;

    /// <summary>
    /// True when the user allows notifications for the app.
    /// </summary>
    Task<bool> IsPushEnabled();

    /// <summary>
    /// Registers the device; the token arrives through <see cref="OnTokenRefresh"/>.
    /// </summary>
    void RegisterForPushNotifications();
}
