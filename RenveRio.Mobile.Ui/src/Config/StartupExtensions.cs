/*
 * Hooks Android lifecycle events into the MAUI app builder. Activity results are forwarded as
 * messages through a messenger looked up from the Splat locator, and the mobile ads SDK is
 * initialized when an activity is created.
 */
using Android.App;
using Android.Content;
using Android.Gms.Ads;
using Android.OS;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Maui.LifecycleEvents;
using RenveRio.Mobile.Ui.Platforms.Android;
using Splat;

namespace RenveRio.Mobile.Ui.Config;

public static class StartupExtensions
{
    public static MauiAppBuilder AddAppStartup(this MauiAppBuilder builder)
    {
        builder.ConfigureLifecycleEvents(e =>
        {
            e.AddAndroid(android =>
            {
                android.OnActivityResult((activity, requestCode, resultCode, intent) =>
                {
                    // If no messenger is registered, the null-conditional send drops the result
                    // silently.
                    var messanger = Locator.Current.GetService<IMessenger>();

                    messanger?.Send(new ActivityResultMessage
                    {
                        RequestCode = requestCode,
                        ResultCode = resultCode,
                        Data = intent
                    });
                });
            });

            e.AddAndroid(android =>
            {
                android.OnCreate((activity, bundle) =>
                {
                    // This runs on each activity creation, not only the first.
                    MobileAds.Initialize(activity);
                });
            });
        });

        return builder;
    }
}
