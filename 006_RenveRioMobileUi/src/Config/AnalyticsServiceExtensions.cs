using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Ui.Services.Analytics;

namespace RenveRio.Mobile.Ui.Config;

public static class AnalyticsServiceExtensions
{
    public static IServiceCollection BuildAnalyticsServices(this IServiceCollection services)
    {
        // One instance is shared so both interfaces resolve to the same tracker object and state.
        var service = new FirebaseTrackingService();

        return services
            .AddSingleton<IExtendedTracker>(service)
            .AddSingleton<IFirebaseTrackingService>(service)
            .AddSingleton<ISingleTracker, FirebaseTracker>()
            .AddSingleton<ITracker, MultiTracker>()
            .AddSingleton<ITrackingContext, TrackingContext>();
    }
}
