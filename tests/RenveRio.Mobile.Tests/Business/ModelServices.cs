/*
 * Gathers the dependencies a service model resolves into a ServiceCollection, registering logging
 * and stubbed tracker, task scheduler, user, settings and remote config up front. Tests configure
 * Settings, User or AppConfig and add further singletons fluently through Add before calling
 * Build.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.RemoteConfig;
using RenveRio.Mobile.Business.Services.TaskScheduler;

namespace RenveRio.Mobile.Tests.Business;

/// <summary>
/// The services every service model resolves, as stubs, plus what a test adds.
/// </summary>
public class ModelServices
{
    public ServiceCollection Services { get; } = new();
    public Stub<ISettingsService> Settings { get; } = Stub<ISettingsService>.Create();
    public Stub<IKlpUserService> User { get; } = Stub<IKlpUserService>.Create();
    public AppConfig AppConfig { get; } = new();

    public ModelServices()
    {
        // The remote config stub hands out this same AppConfig instance, so whatever a test sets
        // on it is what the model reads.
        var remoteConfig = Stub<IRemoteConfig>.Create().Returns("GetAppConfig", AppConfig);
        Services.AddLogging();
        Services.AddSingleton(Stub<IExtendedTracker>.Create().Object);
        Services.AddSingleton(Stub<ITaskSchedulerService>.Create().Object);
        Services.AddSingleton(User.Object);
        Services.AddSingleton(Settings.Object);
        Services.AddSingleton(remoteConfig.Object);
    }

    public ModelServices Add<T>(T service) where T : class
    {
        Services.AddSingleton(service);
        return this;
    }

    /// <summary>
    /// Each Build creates a new provider from the registrations as they stand at that moment.
    /// </summary>
    public IServiceProvider Build() => Services.BuildServiceProvider();
}
