namespace RenveRio.Mobile.Business.Services.PushNotifications;

/// <summary>
/// Callback handler declaration for when the PushNotificationError event is raised.
/// </summary>
public delegate void PushNotificationErrorEventHandler(object source, PushNotificationErrorEventArgs e);
