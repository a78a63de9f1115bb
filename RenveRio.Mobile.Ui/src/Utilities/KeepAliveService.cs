using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using AndroidX.Core.App;
using Microsoft.Maui.ApplicationModel;
using NotificationCompat = AndroidX.Core.App.NotificationCompat;
using Plugin.PushNotification;

namespace RenveRio.Mobile.Ui.Utilities;

/// <summary>
/// The type is taken from the manifest declaration for this service.
/// </summary>
[Service(ForegroundServiceType = Android.Content.PM.ForegroundService.TypeManifest)]
public class KeepAliveService : Service
{
    private const string NOTIFICATION_CHANNEL_ID = "1000";
    private const int NOTIFICATION_ID = 1;
    private const string NOTIFICATION_CHANNEL_NAME = "Login";
    /// <summary>
    /// 3 * 60 * 1000 = 180000 ms, so the login notification is withdrawn after three minutes.
    /// </summary>
    private const int NOTIFICATION_TIMEOUT_MILLISECONDS = 3 * 60 * 1000;

    /// <summary>
    /// These actions are how OnStartCommand tells a start request from a stop request.
    /// </summary>
    private const string START_SERVICE = "START_SERVICE";
    private const string STOP_SERVICE = "STOP_SERVICE";
    /// <summary>
    /// Start this service.
    /// </summary>
    
    public static void StartService()
    {
        // A current activity is needed as the context; without one the call does nothing.
        if (Microsoft.Maui.ApplicationModel.Platform.CurrentActivity is not null)
        {
            var intent = new Intent(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, typeof(KeepAliveService));
            intent.SetAction(START_SERVICE);
            Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.StartService(intent);
        }
    }
    
    /// <summary>
    /// Stop this service.
    /// </summary>
    /// 
    public static void StopService()
    {
        if (Microsoft.Maui.ApplicationModel.Platform.CurrentActivity is not null)
        {           
            var intent = new Intent(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, typeof(KeepAliveService));          
            // This stops the service directly, so OnStartCommand never sees a stop action.
            Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.StopService(intent);
        }
    }

    /// <summary>
    /// Stop this service.
    /// </summary>
    /// 
    public void Stop()
    {
        // Sends the stop action through StartService so the service itself removes its foreground
        // notification before stopping.
        if (Microsoft.Maui.ApplicationModel.Platform.CurrentActivity is not null)
        {
            var intent = new Intent(Microsoft.Maui.ApplicationModel.Platform.CurrentActivity, this.Class);
            intent.SetAction(STOP_SERVICE);
            Microsoft.Maui.ApplicationModel.Platform.CurrentActivity.StartService(intent);
        }
    }

    public override IBinder? OnBind(Intent? intent)
    {
        // This is a started service, not a bound service, so we just return null.
        return null;
    }

    public override void OnCreate()
    {
        base.OnCreate();
    }



    public override void OnDestroy()
    {
        base.OnDestroy();
    }

    public override StartCommandResult OnStartCommand(Intent? intent, [GeneratedEnum] StartCommandFlags flags, int startId)
    {
        // An intent with no action or an unknown one changes nothing but is still answered as
        // NotSticky.
        if (START_SERVICE.Equals(intent?.Action))
        {
            RegisterNotification();
        }
        else if (STOP_SERVICE.Equals(intent?.Action))
        {
            StopForeground(StopForegroundFlags.Remove);
            // Stops only if startId is the latest start request, so a newer start keeps the
            // service alive.
            StopSelfResult(startId);
        }

        // This tells Android not to restart the service if it is killed to reclaim resources.
        return StartCommandResult.NotSticky;
    }

    private void RegisterNotification()
    {
        // We are checking to see if the current version of Android (codenamed Oreo) is available on the device

        // we instantiate our reference to the notification manager here using GetSystemService because CreateNotificationChannel requires a NotificationManager object
        var manager = GetSystemService(NotificationService) as NotificationManager;
        // Notification channels exist only from Android 8.0 (API 26).
        if (Build.VERSION.SdkInt >= BuildVersionCodes.O && manager is not null)
        {
            // if we ARE running Oreo (or later), we have to create a Notification Channel before we build the notification itself
            CreateNotificationChannel(manager);
        }

        // This channel id must match the channel created above, or the notification is not shown
        // on Android 8.0 and later.
        var notificationBuilder = new NotificationCompat.Builder(this, NOTIFICATION_CHANNEL_ID)
            .SetAutoCancel(true)
            .SetOngoing(false)
            .SetPriority(NotificationCompat.PriorityLow)
            .SetSmallIcon(ApplicationInfo?.Icon ?? Android.Resource.Drawable.SymDefAppIcon)
            .SetContentTitle(NOTIFICATION_CHANNEL_NAME)
            .SetTimeoutAfter(NOTIFICATION_TIMEOUT_MILLISECONDS);

        // We then start our notification service as a foreground service
        StartForeground(NOTIFICATION_ID, notificationBuilder.Build());
    }

    private static void CreateNotificationChannel(NotificationManager notificationMnaManager)
    {
        // Notification channel is required for Android 8.0 and above.
        // Creates a user-visible Notification Channel for Android and beyond.

        // create a new notification channel, passing through the ID, the title (which the user sees in Settings), and the priority level
        using var notificationChannel = new NotificationChannel(NOTIFICATION_CHANNEL_ID, NOTIFICATION_CHANNEL_NAME, NotificationImportance.Default)
        {
            LockscreenVisibility = NotificationVisibility.Secret
        };

        notificationChannel.EnableLights(false);
        notificationChannel.EnableVibration(false);
        notificationChannel.SetShowBadge(false);
        notificationChannel.SetSound(null, null); // disable sound

        notificationMnaManager.CreateNotificationChannel(notificationChannel);
    }
}
