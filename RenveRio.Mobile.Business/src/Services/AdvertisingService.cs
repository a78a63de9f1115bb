/*
 * Looks up the ad unit ID for an advertising position in the remote app configuration, reading
 * that configuration again on each call.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;

namespace RenveRio.Mobile.Business.Services;

public class AdvertisingService : IAdvertisingService
{
    private readonly IRemoteConfig _remoteConfig;

    public AdvertisingService(IServiceProvider serviceProvider)
    {
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
    }

    public string GetAdUnitIdForPosition(AdvertisingPosition position)
    {
        // Only the two dashboard banner positions have an ID; any other position gets an empty
        // string.
        return position switch
        {
            AdvertisingPosition.DASHBOARD_LOGGED_OUT_BANNER => _remoteConfig.GetAppConfig().AdvertisingAdUnitIdDashboardLoggedOutBanner,
            AdvertisingPosition.DASHBOARD_LOGGED_IN_BANNER => _remoteConfig.GetAppConfig().AdvertisingAdUnitIdDashboardLoggedInBanner,
            _ => string.Empty
        };
    }
}
