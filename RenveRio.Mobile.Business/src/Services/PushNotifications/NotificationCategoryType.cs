namespace RenveRio.Mobile.Business.Services.PushNotifications;

/// <summary>
/// A type to identify the category type of a notification.
/// </summary>
public enum NotificationCategoryType
{
    /// <summary>
    /// A default category type.
    /// </summary>
    Default = 0,

    /// <summary>
    /// A custom category type for when "a custom dismiss action was configured for the local notifications".
    /// </summary>
    Custom,

    /// <summary>
    /// A Dismiss category type for when "a standard system Dismiss action is in play".
    /// </summary>
    Dismiss
}
