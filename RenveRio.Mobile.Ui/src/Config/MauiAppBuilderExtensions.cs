using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Push;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Services;
#if __ANDROID__
using RenveRio.Mobile.Ui.Config.FirebaseExtensions;
using RenveRio.Mobile.Ui.Config.PushConfigExtensions;
#else
using RenveRio.Mobile.Business.Services.PushNotifications;
using RenveRio.Mobile.Device;
#endif
using RenveRio.Mobile.Ui.Config.LoggingExtensions;

namespace RenveRio.Mobile.Ui.Config;

/// <summary>
/// The three steps MauiProgram runs after the MAUI setup: the run parameters, the platform's
/// lifecycle delegates (Android) and the app's services.
/// </summary>
public static class MauiAppBuilderExtensions
{
    /// <summary>
    /// Takes the RENVERIO_* environment variables (for example RENVERIO_BACKEND_URL) into the
    /// builder's configuration, without the prefix.
    /// </summary>
    public static MauiAppBuilder ConfigureParameters(this MauiAppBuilder builder)
    {
        builder.Configuration.AddEnvironmentVariables("RENVERIO_");
        return builder;
    }

#if __ANDROID__
    /// <summary>
    /// The Android lifecycle hooks: activity results and ads, Firebase with its remote config.
    /// </summary>
    public static MauiAppBuilder ConfigureDelegates(this MauiAppBuilder builder) => builder
        .AddAppStartup()
        .UseFirebaseServices();
#endif

    /// <summary>
    /// All registrations, then logging and push. Off Android the device's push service is the
    /// stand-in, one instance for both push interfaces.
    /// </summary>
    public static MauiAppBuilder ConfigureServices(this MauiAppBuilder builder)
    {
        builder.RegisterServices()
            .AddLogging();

#if __ANDROID__
        builder.UsePush();
#else
        builder.Services
            .AddSingleton<DevicePushService>()
            .AddSingleton<IDevicePushService>(sp => sp.GetRequiredService<DevicePushService>())
            .AddSingleton<IPushNotification>(sp => sp.GetRequiredService<DevicePushService>())
            .AddSingleton<IPushModel, PushModel>()
            .AddTransient<IPushPermissionManager, PushPermissionManager>();
#endif

        return builder;
    }
}
