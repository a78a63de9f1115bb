namespace RenveRio.Mobile.Business.Services.PushNotifications;

/// <summary>
/// A type to identify the action type a notification.
/// </summary>
public enum NotificationActionType
{
    /// <summary>
    /// The default action.
    /// </summary>
    Default = 0,

    /// <summary>
    /// An action that requires the device to have been unlocked after entering the authentication code.
    /// </summary>
    AuthenticationRequired,

    /// <summary>
    /// An action that moves the app to the foreground.
    /// </summary>
    Foreground,

    /// <summary>
    /// An action type that turns the notification action into a text field when the notification drawer is activated.
    /// </summary>
    Reply,

    /// <summary>
    /// An action that is colored red.
    /// </summary>
    Destructive
}
