namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// The app starts as on a phone: MauiProgram on the host/device stand-in, against the backend stand-in.
/// </summary>
[Collection("Host")]
public class AppStartTests
{
    [Fact]
    public void FirstLaunchGoesThroughOnboardingToTheDashboard()
    {
        using var app = HostedApp.Start();

        // The update notes come in the device's language.
        Assert.True(app.WaitFor(text => text.Contains("Welcome to the new app")), app.Report());
        Assert.True(app.ReachDashboard(), $"The app stayed on {app.Report()}");
    }
}
