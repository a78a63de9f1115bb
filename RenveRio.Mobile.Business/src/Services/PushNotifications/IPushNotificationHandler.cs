using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.PushNotifications;

/// <summary>
/// A default implementation for a push notification handler.
/// </summary>
public interface IPushNotificationHandler
{
    /// <summary>
    /// Will be called if there is any push notification related error.
    /// </summary>
    void OnError(string error);

    /// <summary>
    /// Will be called when an action is executed on a push notification.
    /// </summary>
    void OnAction(NotificationResponse response);

    /// <summary>
    /// Will be called when a push notification is opened.
    /// </summary>
    void OnOpened(NotificationResponse response);

    /// <summary>
    /// Will be called when a push notification is received.
    /// </summary>
    void OnReceived(IDictionary<string, object> parameters);
}
