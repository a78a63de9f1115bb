using System.Reflection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.Business.Services.RemoteConfig;

namespace RenveRio.Mobile.Tests.Business;

public class AppUsageTests
{
    private static readonly DateTimeOffset Start = new(2026, 3, 2, 9, 0, 0, TimeSpan.Zero);

    private readonly ISettingsService _settings = SettingsStore.Create();
    private readonly AppUsageService _usage;

    public AppUsageTests()
    {
        var config = new AppConfig { MinimumAppVisits = 2, AppUsageIntervalDays = 7 };
        _usage = new AppUsageService(RemoteConfig.With(config), _settings);
        _settings.SetOnboardingHasBeenFinished(true);
        _settings.AppUserVisit = new StoredAppUserVisit(0, Start.AddDays(-7));
    }

    [Fact]
    public async Task TheRatingIsAskedForOnceEnoughVisitsLieAnIntervalApart()
    {
        Assert.False(await VisitOn(Start));
        Assert.False(await VisitOn(Start.AddDays(3)));
        Assert.Equal(1, _settings.AppUserVisit!.VisitedCounter);

        Assert.True(await VisitOn(Start.AddDays(7)));

        _usage.TriggerAppRating();
        Assert.False(await VisitOn(Start.AddDays(30)));
    }

    [Fact]
    public async Task RemindLaterStartsTheCountAgain()
    {
        await VisitOn(Start);
        Assert.True(await VisitOn(Start.AddDays(7)));

        _usage.TriggerRemindLater();

        Assert.False(await VisitOn(Start.AddDays(14)));
        Assert.True(await VisitOn(Start.AddDays(21)));
    }

    private async Task<bool> VisitOn(DateTimeOffset day)
    {
        using var clock = new DateTimeContext(day);
        return await _usage.TriggerUserVisit();
    }

    /// <summary>
    /// An IRemoteConfig that answers GetAppConfig with a fixed config.
    /// </summary>
    public class RemoteConfig : DispatchProxy
    {
        private AppConfig _config = new();

        public static IRemoteConfig With(AppConfig config)
        {
            var remoteConfig = Create<IRemoteConfig, RemoteConfig>();
            ((RemoteConfig)(object)remoteConfig)._config = config;
            return remoteConfig;
        }

        protected override object? Invoke(MethodInfo? targetMethod, object?[]? args)
            => targetMethod!.Name == nameof(IRemoteConfig.GetAppConfig) ? _config : throw new NotSupportedException(targetMethod.Name);
    }
}
