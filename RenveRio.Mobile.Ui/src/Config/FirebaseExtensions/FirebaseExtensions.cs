/*
 * Registers one remote-config object as a singleton and, when the Android application is created,
 * sets up Firebase and then initializes that same object, so services resolving the interface get
 * the instance that was initialized.
 */
using Android.App;
using Android.Content;
using Firebase;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.LifecycleEvents;
using RenveRio.Mobile.Ui.Services;
using RenveRio.Mobile.Ui.Services.RemoteConfig;

// ReSharper disable AsyncVoidLambda

namespace RenveRio.Mobile.Ui.Config.FirebaseExtensions;

public static class FirebaseExtensions
{
    public static MauiAppBuilder UseFirebaseServices(this MauiAppBuilder builder)
    {
        // The callback below captures this one instance, so the registration and the
        // initialization share state.
        FirebaseRemoteConfig firebaseRemoteConfig = new();
        builder.Services.AddSingleton<IFirebaseRemoteConfig>(firebaseRemoteConfig);

        builder.ConfigureLifecycleEvents(events =>
        {
            events.AddAndroid(android => android
                                         .OnApplicationCreate(async app =>
                                         {
                                             // Firebase is set up first, so it is ready before
                                             // Init runs.
                                             FirebaseApp.InitializeApp(app);
                                             await firebaseRemoteConfig.Init(43200L, "remote_config_default");
                                         }));
        });

        return builder;
    }
}
