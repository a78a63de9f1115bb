namespace RenveRio.Mobile.Business.Services.PushNotifications;

/// <summary>
/// Callback handler declaration for when the PushNotificationOpened or PushNotificationActionExecuted event is raised.
/// </summary>
public delegate void PushNotificationResponseEventHandler(object source, PushNotificationResponseEventArgs e);
