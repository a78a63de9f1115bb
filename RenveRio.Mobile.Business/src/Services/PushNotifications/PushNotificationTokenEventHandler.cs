namespace RenveRio.Mobile.Business.Services.PushNotifications;

/// <summary>
/// Callback handler declaration for when the Registered event is raised.
/// </summary>
public delegate void PushNotificationTokenEventHandler(object source, PushNotificationTokenEventArgs e);
