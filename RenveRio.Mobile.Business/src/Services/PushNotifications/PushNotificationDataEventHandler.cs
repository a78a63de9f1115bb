namespace RenveRio.Mobile.Business.Services.PushNotifications;

/// <summary>
/// Callback handler declaration for when the PushNotificationReceived event is raised.
/// </summary>
public delegate void PushNotificationDataEventHandler(object source, PushNotificationDataEventArgs e);
