namespace RenveRio.Mobile.Business.Services.PushNotifications;

/// <summary>
/// A type to identify the error type of a push notification related error.
/// </summary>
public enum PushNotificationErrorType
{
    /// <summary>
    /// Unkonwn error
    /// </summary>
    Unknown = 0,

    /// <summary>
    /// Permission to receive remote notifications was denied.
    /// </summary>
    PermissionDenied,

    /// <summary>
    /// Registration for remote notifications failed.
    /// </summary>
    RegistrationFailed,

    /// <summary>
    /// Unregistration for remote notifications failed.
    /// </summary>
    UnregistrationFailed
}
