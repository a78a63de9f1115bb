/*
 * Handles the broadcast sent when the user answers a notification's inline reply action. It copies
 * the intent extras into a string-keyed dictionary and reads the typed reply text. Both are passed
 * to PushNotificationManager.RegisterAction, and then the notification the reply came from is
 * cancelled by its id and optional tag.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace Plugin.PushNotification;

[BroadcastReceiver]
public class PushNotificationReplyReceiver : BroadcastReceiver
{
    public override void OnReceive(Context context, Intent? intent)
    {
        IDictionary<string, object> parameters = new Dictionary<string, object>();
        var extras = intent!.Extras;
        if (extras is not null && !extras.IsEmpty)
        {
            var keys = extras.KeySet();
            foreach (string key in keys!)
            {
                // Each extra is stored as its interpolated string form, so a null value becomes an
                // empty string.
                parameters.Add(key, $"{extras.Get(key)}");
            }
        }

        string? reply = RemoteInput.GetResultsFromIntent(intent)?.GetString("Result");
        PushNotificationManager.RegisterAction(parameters, reply);

        //close the notification after the reply button was pressed.
        var notificationManager = context.GetSystemService(Context.NotificationService) as NotificationManager;
        // An id of -1 means the extra is absent, and nothing is cancelled; an empty or missing tag
        // cancels by id alone.
        int notificationId = extras!.GetInt("action_notification_id", -1);
        if (notificationId != -1)
        {
            var tag = extras.GetString("action_notification_tag", string.Empty);
            if (string.IsNullOrEmpty(tag))
            {
                notificationManager!.Cancel(notificationId);
            }
            else
            {
                notificationManager!.Cancel(tag, notificationId);
            }
        }
    }
}
