/*
 * Android activity that launches the MAUI app and also answers the shortcut action in its intent
 * filter. When created, it resolves remote config, settings and platform services through Splat's
 * Locator to decide whether and how to toggle the screen overlay. It then forwards resume and
 * new-intent events to MAUI's Platform.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Microsoft.Maui;
using RenveRio.Mobile.Business.Abstraction;
using ReactiveUI;
using Splat;

namespace RenveRio.Mobile.Ui;

[Activity(
        Theme = "@style/AppTheme",
        MainLauncher = true,
        LaunchMode = LaunchMode.SingleTop,
        ConfigurationChanges =
            ConfigChanges.ScreenSize |
            ConfigChanges.Orientation |
            ConfigChanges.UiMode |
            ConfigChanges.ScreenLayout |
            ConfigChanges.SmallestScreenSize |
            ConfigChanges.Density
    )]
[IntentFilter(new[] { "ACTION_XE_APP_ACTION" }, Categories = new[] { Intent.CategoryDefault })] // Shortcut activity action. XE App Action
public class MainActivity : MauiAppCompatActivity
{
    protected override void OnCreate(Bundle savedInstanceState)
    {
        base.OnCreate(savedInstanceState);

        // A missing remote config service or app config yields true, so the overlay is still
        // toggled.
        if (Locator.Current.GetService<IRemoteConfig>()?.GetAppConfig()?.ScreenOverlayEnabled ?? true)
        {
            // A missing settings service yields false.
            var disablePrivateMode = Locator.Current.GetService<ISettingsService>()?.IsScreenShotEnabled ?? false;
            Locator.Current.GetService<IPlatformFeatures>()?.ToggleScreenOverlay(disablePrivateMode);
        }
    }

    protected override void OnResume()
    {
        base.OnResume();
        // Only logs. The action string must match the IntentFilter declared above.
        if (Intent.Extras != null && Intent.Action == "ACTION_XE_APP_ACTION")
        {
            Log.Info(nameof(MainActivity), "AppLifecycle OnResume() Intent has Shortcut");
        }
#pragma warning disable CA1416
        Platform.OnResume(this);
#pragma warning restore CA1416
    }

    // With SingleTop, a relaunch while this activity is on top arrives here instead of creating a
    // new instance.
    protected override void OnNewIntent(Intent? intent)
    {
        base.OnNewIntent(intent);
        Platform.OnNewIntent(intent);
    }
}
