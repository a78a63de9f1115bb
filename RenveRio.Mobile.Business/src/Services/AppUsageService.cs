/*
 * Decides when to prompt for an app rating by counting spaced-out visits in a record held by the
 * settings service. TriggerUserVisit counts a visit at most once per interval set in remote config
 * and requests a prompt once the count reaches the configured minimum. TriggerRemindLater resets
 * the count, and TriggerAppRating marks feedback as given, which stops all further counting.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;

namespace RenveRio.Mobile.Business.Services;

public class AppUsageService : IAppUsageService
{
    private readonly ISettingsService _settingsService;
    private readonly IRemoteConfig _remoteConfig;

    public AppUsageService(IRemoteConfig remoteConfig, ISettingsService settingsService)
    {
        _remoteConfig = remoteConfig;
        _settingsService = settingsService;
    }

    /// <summary>
    /// Returns true when a rating prompt should be shown. A visit is counted only after onboarding
    /// is finished, when no feedback has been given and the interval has passed; the first such
    /// visit starts the stored record.
    /// </summary>
    public async Task<bool> TriggerUserVisit()
    {
        var storedVisit = _settingsService.AppUserVisit ?? new StoredAppUserVisit(0, DateTimeOffset.MinValue);
        var onboardingHasBeenFinished = await _settingsService.GetOnboardingHasBeenFinished();
        if (onboardingHasBeenFinished && storedVisit != null && !storedVisit.HasGaveFeedback &&
            IsLastVisitExpired(storedVisit))
        {
            // Example with MinimumAppVisits 3 and a 7-day interval: qualifying visits raise the
            // counter to 1, 2 and 3, and the third returns true. Each later qualifying visit also
            // returns true until remind-later or rating.
            UpdateVisit(storedVisit);

            if (storedVisit.VisitedCounter >= _remoteConfig.GetAppConfig().MinimumAppVisits)
            {
                return true;
            }
        }

        return false;
    }

    public void TriggerRemindLater()
    {
        var storedVisit = _settingsService.AppUserVisit;
        if (storedVisit == null)
        {
            return;
        }

        // LastVisit is kept, so counting restarts from zero once the next interval has passed.
        storedVisit.VisitedCounter = 0;
        _settingsService.AppUserVisit = storedVisit;
    }

    private void UpdateVisit(StoredAppUserVisit storedAppUserVisit)
    {
        storedAppUserVisit.VisitedCounter += 1;
        storedAppUserVisit.LastVisit = DateTimeOffsetProvider.UtcNow;
        _settingsService.AppUserVisit = storedAppUserVisit;
    }

    private bool IsLastVisitExpired(StoredAppUserVisit storedAppUserVisit)
    {
        var maxAgeInDays = _remoteConfig.GetAppConfig().AppUsageIntervalDays;
        // Compares calendar dates only. With 7 days, a last visit dated 7 or more days before
        // today's UTC date is expired, while one 6 days back is not. A new record with LastVisit
        // at MinValue counts as expired.
        var limit = DateTimeOffsetProvider.UtcNow.AddDays(-maxAgeInDays).Date;

        var isLastVisitExpired = limit >= storedAppUserVisit?.LastVisit.Date;
        return isLastVisitExpired;
    }

    public void TriggerAppRating()
    {
        var storedVisit = _settingsService.AppUserVisit;
        if (storedVisit == null)
        {
            return;
        }

        storedVisit.HasGaveFeedback = true;
        _settingsService.AppUserVisit = storedVisit;
    }
}
