namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// Reporting a damage case as a signed-in user, from the Receive tab.
/// </summary>
[Collection("Host")]
public class DamageCaseTests
{
    [Fact]
    public void AnUnknownNumberShowsTheServersMessage()
    {
        using var app = HostedApp.Start();
        Assert.True(app.ReachDashboard(), app.Report());
        app.Do($"tap {app.Number("Receive")}");
        app.Do($"tap {app.Number("Report damage")}", 3000);
        app.Do($"tap {app.Number("Log in and continue")}");
        app.Do($"tap {app.Number("Log in")}");
        Assert.True(app.WaitFor(text => text.Contains("[button] Report damage")), app.Report());
        app.Do($"tap {app.Number("Report damage")}", 3000);
        app.Do($"tap {app.Number("Other consignment")}");
        app.Do($"type {app.Number("Consignment number")} 990099999999999999", 5000);
        Assert.True(app.WaitFor(text => text.Contains("[button] Next"), 20), app.Report());
        app.Do($"tap {app.Number("Next")}", 3000);
        app.Do($"tap {app.Number("Content damaged")}");
        app.Do($"tap {app.Number("Parcel")}");
        app.Do($"tap {app.Number("Next")}");

        Assert.True(app.WaitFor(text => text.Contains("Zu dieser Sendungsnummer ist uns nichts bekannt")), app.Report());
    }
}
