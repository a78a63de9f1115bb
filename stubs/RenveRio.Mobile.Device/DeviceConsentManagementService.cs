// Device stand-in for the Android layer's consent management (the Usercentrics dialog): the
// answer is the user's stored tracking choice, applied and dated as the dialog's completion is.
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;

namespace RenveRio.Mobile.Device;

public class DeviceConsentManagementService(IServiceProvider serviceProvider) : IConsentManagementService
{
    public void StartConsentManagement(bool forceCollect = false)
    {
        var settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        if (forceCollect)
        {
            serviceProvider.GetRequiredService<ITracker>().TrackCustomEvent("open_consent", null);
        }
        else if (!IsConsentRequired())
        {
            return;
        }

        // The stand-in's dialog answers with the choice the user made in the settings.
        serviceProvider.GetRequiredService<IFirebaseTrackingService>().EnableTracking(settingsService.IsTrackingEnabled);
        settingsService.ConsentAcceptDate = DateOnly.FromDateTime(DateTime.Now);
    }

    public void ClearUserSession()
    {
        serviceProvider.GetRequiredService<ISettingsService>().ConsentAcceptDate = null;
    }

    /// <summary>
    /// Asked when never answered, or again once the remote reset date has come and the last answer
    /// is older.
    /// </summary>
    public bool IsConsentRequired()
    {
        var acceptDate = serviceProvider.GetRequiredService<ISettingsService>().ConsentAcceptDate;
        var config = serviceProvider.GetRequiredService<IRemoteConfig>().GetAppConfig();

        DateOnly? configDate = DateOnly.TryParseExact(config.ConsentResetyyyyMMdd, "yyyyMMdd", out var rd) ? rd : null;
        if (configDate <= DateOnly.FromDateTime(DateTime.Now) && acceptDate < configDate)
        {
            return true;
        }

        return acceptDate == null;
    }
}
