namespace RenveRio.Mobile.Business.Common;

/// <summary>
/// Where an ad banner is placed; each position has its own ad unit id in the app config.
/// </summary>
public enum AdvertisingPosition
{
    DASHBOARD_LOGGED_OUT_BANNER,
    DASHBOARD_LOGGED_IN_BANNER,
    DashboardOverviewLoggedOut = DASHBOARD_LOGGED_OUT_BANNER,
    DashboardOverviewLoggedIn = DASHBOARD_LOGGED_IN_BANNER
}
