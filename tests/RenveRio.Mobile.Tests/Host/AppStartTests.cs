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

    [Fact]
    public void TheMenuSwitchesTheAppToItalianAndToFrench()
    {
        using var app = HostedApp.Start();
        Assert.True(app.ReachDashboard(), app.Report());

        TapInTurn(app, "[tab] Menu", "Other settings", "Change language", "Italian", "Change");
        Assert.True(app.WaitFor(text => text.StartsWith("=== Panoramica") && text.Contains("Ricerca di ubicazioni")), app.Report());
        TapInTurn(app, "[tab] Menu", "Altre impostazioni", "Cambia lingua", "Francese", "Cambia");
        Assert.True(app.WaitFor(text => text.StartsWith("=== Aperçu") && text.Contains("Recherche de sites")), app.Report());
    }

    /// <summary>
    /// Taps the views with these words one after the other, each once it shows.
    /// </summary>
    private static void TapInTurn(HostedApp app, params string[] words)
    {
        foreach (var word in words)
        {
            Assert.True(app.WaitFor(_ => app.Number(word) > 0), app.Report());
            app.Do($"tap {app.Number(word)}");
        }
    }
}
