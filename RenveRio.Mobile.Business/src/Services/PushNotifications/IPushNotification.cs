namespace RenveRio.Mobile.Business.Services.PushNotifications;

/// <summary>
/// The device's push service: its current token and the events it raises.
/// </summary>
public interface IPushNotification
{
    /// <summary>
    /// The device's current push token; null or empty before registration.
    /// </summary>
    string Token { get; }

    event PushNotificationTokenEventHandler OnTokenRefresh;

    event PushNotificationDataEventHandler OnNotificationReceived;

    event PushNotificationErrorEventHandler OnNotificationError;

    void UnregisterForPushNotifications();
}
