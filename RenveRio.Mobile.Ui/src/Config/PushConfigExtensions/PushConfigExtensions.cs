/*
 * Wires push notifications and deep links into the MAUI app on Android. UsePush installs one
 * PushNotificationManager as the shared CrossPushNotification.Current, hooks Android lifecycle
 * events, then registers the push services for dependency injection. The assignment must come
 * first, because the IPushNotification singleton is whatever instance Current holds at
 * registration time. The lifecycle handlers pass notification intents to
 * PushNotificationManager.ProcessIntent and send any intent data URL to the App. The
 * application-create handler sets channel, icon and activity defaults and subscribes to events
 * before initializing the manager.
 */
using Android.Content;
using Android.Gms.Extensions;
using Android.OS;
using CommunityToolkit.Mvvm.Messaging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Push;
using RenveRio.Mobile.Business.Services.PushNotifications;
using RenveRio.Mobile.Ui.Services.PushNotifications;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Services;
using RenveRio.Mobile.ViewModel.Services.Availability.Messages;
using Splat;

namespace RenveRio.Mobile.Ui.Config.PushConfigExtensions;

public static class PushConfigExtensions
{
    public static MauiAppBuilder UsePush(this MauiAppBuilder builder)
    {
        CrossPushNotification.Current = new PushNotificationManager();
        RegisterEvents(builder);
        RegisterPushServices(builder.Services);
        return builder;
    }

    private static IServiceCollection RegisterPushServices(this IServiceCollection services)
    {
        // Registering the existing instance means DI and CrossPushNotification.Current share one
        // object, while IPushPermissionManager is built anew on each resolve.
        return services.AddSingleton<IPushNotification>(CrossPushNotification.Current)
            .AddSingleton<IPushModel, PushModel>()
            .AddTransient<IPushPermissionManager, PushPermissionManager>()
            .AddSingleton<IDevicePushService, AndroidDevicePushService>();
    }

    public static MauiAppBuilder RegisterEvents(this MauiAppBuilder builder)
    {
        builder.ConfigureLifecycleEvents(events =>
        {
            events.AddAndroid(android =>
                android.OnCreate((activity, savedInstanceState) => HandleOnCreate(activity, savedInstanceState)));

            events.AddAndroid(android => android.OnResume((activity) => HandleOnResume(activity)));

            events.AddAndroid(android =>
                android.OnNewIntent((activity, intent) => HandleOnNewIntent(activity, intent)));

            events.AddAndroid(android =>
                android.OnApplicationCreate((application) => HandleOnApplicationCreate(application)));
        });
        return builder;
    }

    private static void HandleOnCreate(Android.App.Activity activity, Bundle? savedInstanceState)
    {
        // Only MainActivity is handled here; other activities pass through untouched.
        if (activity is MainActivity mainActivity)
        {
            // An intent counts as a notification tap when it carries extras and its action differs
            // from "ACTION_XE_APP_ACTION"; a null Intent fails the pattern.
            if (activity.Intent is { Extras: not null } intent && intent.Action != "ACTION_XE_APP_ACTION")
            {
                PushNotificationManager.ProcessIntent(activity, activity.Intent, true);
            }

            // The launch intent's data URI, if any, is forwarded as a deep link whether or not the
            // intent had extras.
            var url = activity.Intent?.Data?.ToString();

            if (url is not null)
            {
                ((App)Microsoft.Maui.Controls.Application.Current!).SendUrl(url);
            }
        }
    }

    private static void HandleOnResume(Android.App.Activity activity)
    {
        // The cast throws if the current application is not App, and the null-forgiving operator
        // assumes an application exists on every resume.
        var app = (App)Microsoft.Maui.Controls.Application.Current!;
        app.OnActivated();
    }

    private static void HandleOnNewIntent(Android.App.Activity activity, Intent? intent)
    {
        var url = intent?.Data?.ToString();

        if (intent is { Extras: not null } && intent.Action != "ACTION_XE_APP_ACTION")
        {
            // Only the extras are copied into a fresh Intent, so the original action and data
            // never reach ProcessIntent.
            var newIntent = new Intent();
            newIntent.PutExtras(intent);
            PushNotificationManager.ProcessIntent(activity, newIntent, true);
        }

        if (url == null)
            return;

        ((App)Microsoft.Maui.Controls.Application.Current!).SendUrl(url);
        // The URL goes out two ways, through App.SendUrl and as a UrlMessage; if Splat has no
        // IMessenger, only the first happens.
        var messenger = Locator.Current.GetService<IMessenger>();
        messenger?.Send(new UrlMessage(url));

    }

    private static void HandleOnApplicationCreate(Android.App.Application application)
    {
        // Notification channels exist from Android 8 (O) onward, so older versions skip the
        // channel setup; a null Resources keeps the existing default.
        if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
        {
            PushNotificationManager.DefaultNotificationChannelId =
                application.Resources?.GetString(Resource.String.default_notification_channel_id) ??
                PushNotificationManager.DefaultNotificationChannelId;
            PushNotificationManager.DefaultNotificationChannelName =
                application.Resources?.GetString(Resource.String.default_notification_channel_name) ??
                PushNotificationManager.DefaultNotificationChannelName;
            PushNotificationManager.DefaultNotificationChannelImportance = Android.App.NotificationImportance.High;

        }
        // The icon and activity type are set on every Android version.
        PushNotificationManager.IconResource = Resource.Mipmap.launcher_foreground;
        PushNotificationManager.NotificationActivityType = typeof(MainActivity);

        // Handlers are attached to the shared instance before Initialize runs.
        CrossPushNotification.Current.OnNotificationReceived += (s, p) =>
        {
            // Alle Daten zum Push sind in p vorhanden!
        };

        CrossPushNotification.Current.OnTokenRefresh += (s, p) =>
        {
        };

        CrossPushNotification.Current.OnNotificationError += (s, p) =>
        {
            // Ein Fehler ist aufgetreten beim Push!
        };

        // Initialize comes last so that every static setting above is already in place when it
        // runs.
        PushNotificationManager.Initialize(application, false, true, true);
    }
}
