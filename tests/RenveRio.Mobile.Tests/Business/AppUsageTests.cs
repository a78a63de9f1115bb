/*
 * Checks when AppUsageService asks for an app rating. It counts visits that lie at least the
 * configured interval apart and asks once the count reaches the minimum. The remote config sets a
 * minimum of two visits and an interval of seven days, and onboarding is reported as finished. The
 * constructor seeds a record whose last visit lies seven days before Start. Each visit runs inside
 * a DateTimeContext, so the service sees the chosen day.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.Business.Services.RemoteConfig;

namespace RenveRio.Mobile.Tests.Business;

public class AppUsageTests
{
    private static readonly DateTimeOffset Start = new(2026, 3, 2, 9, 0, 0, TimeSpan.Zero);

    private readonly ISettingsService _settings = Stub<ISettingsService>.Create().ReturnsAsync("GetOnboardingHasBeenFinished", true).Object;
    private readonly AppUsageService _usage;

    public AppUsageTests()
    {
        var config = new AppConfig { MinimumAppVisits = 2, AppUsageIntervalDays = 7 };
        _usage = new AppUsageService(Stub<IRemoteConfig>.Create().Returns("GetAppConfig", config).Object, _settings);
        _settings.AppUserVisit = new StoredAppUserVisit(0, Start.AddDays(-7));
    }

    [Fact]
    public async Task TheRatingIsAskedForOnceEnoughVisitsLieAnIntervalApart()
    {
        Assert.False(await VisitOn(Start));
        // Three days after the counted visit is inside the seven-day interval, so the counter
        // stays at 1.
        Assert.False(await VisitOn(Start.AddDays(3)));
        Assert.Equal(1, _settings.AppUserVisit!.VisitedCounter);

        // Seven days after the last counted visit, the count reaches the minimum of two.
        Assert.True(await VisitOn(Start.AddDays(7)));

        _usage.TriggerAppRating();
        // Once the rating has been triggered, a later visit does not ask again.
        Assert.False(await VisitOn(Start.AddDays(30)));
    }

    [Fact]
    public async Task RemindLaterStartsTheCountAgain()
    {
        await VisitOn(Start);
        Assert.True(await VisitOn(Start.AddDays(7)));

        // Remind later restarts the count. The visit 14 days after Start counts as one and the
        // visit at 21 days as two.
        _usage.TriggerRemindLater();

        Assert.False(await VisitOn(Start.AddDays(14)));
        Assert.True(await VisitOn(Start.AddDays(21)));
    }

    [Fact]
    public async Task TheFirstVisitAfterOnboardingStartsTheRecord()
    {
        // Without a stored record, the first visit creates one with a count of 1 and that visit's
        // time.
        _settings.AppUserVisit = null;

        Assert.False(await VisitOn(Start));

        Assert.Equal(1, _settings.AppUserVisit!.VisitedCounter);
        Assert.Equal(Start, _settings.AppUserVisit.LastVisit);
    }

    private async Task<bool> VisitOn(DateTimeOffset day)
    {
        using var clock = new DateTimeContext(day);
        return await _usage.TriggerUserVisit();
    }
}
