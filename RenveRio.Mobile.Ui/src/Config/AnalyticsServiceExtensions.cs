using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Ui.Services.Analytics;
#if !__ANDROID__
using RenveRio.Mobile.Device;
#endif

namespace RenveRio.Mobile.Ui.Config;

public static class AnalyticsServiceExtensions
{
    public static IServiceCollection BuildAnalyticsServices(this IServiceCollection services)
    {
        // One instance is shared so both interfaces resolve to the same tracker object and state.
#if __ANDROID__
        var service = new FirebaseTrackingService();
#else
        var service = new DeviceTrackingService();
#endif

        return services
            .AddSingleton<IExtendedTracker>(service)
            .AddSingleton<IFirebaseTrackingService>(service)
            .AddSingleton<ISingleTracker, FirebaseTracker>()
            .AddSingleton<ITracker, MultiTracker>()
            .AddSingleton<ITrackingContext, TrackingContext>();
    }
}
