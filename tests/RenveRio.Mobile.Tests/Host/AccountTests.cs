/*
 * Drives the hosted app, signed in, through account flows with text commands: open a link, tap a
 * numbered element, type, go back, then poll the screen text. Each assertion passes app.Report()
 * as its message so a failure shows the screen. All tests share the Host collection, so xUnit runs
 * them one at a time.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Services.ApiService;
using RenveRio.Mobile.Ui.Pages.Settings;

namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// What a signed-in user does with the account: branch counter tickets, the account card, the PickPost ID, logout.
/// </summary>
[Collection("Host")]
public class AccountTests
{
    /// <summary>
    /// The e-ticket link base, to which each test appends a branch code and a location id as query
    /// parameters.
    /// </summary>
    private const string ETicket = "https://web.courier.example/de/standorte/filialen/e-ticket";

    [Fact]
    public void TwoETicketLinksGiveTicketsOnTheOverviewAndAWrongBranchShowsTheServersError()
    {
        using var app = HostedApp.StartSignedIn();
        // Each pair opens a link, waits for the numbered queue entry, taps it and expects the
        // overview to list the issued ticket; the second ticket is taken in the same app after the
        // first.
        foreach (var (link, queue, ticket) in new[] { ("branchCode=BE3011&qrCodeLocationId=ENTRANCE-1", 3, "B001"), ("branchCode=ZH8004&qrCodeLocationId=MAIN", 2, "D001") })
        {
            app.Do($"open {ETicket}?{link}");
            Assert.True(app.WaitFor(text => text.Contains($"{queue}. [tap]")), app.Report());
            app.Do($"tap {queue}", 3000);
            Assert.True(app.WaitFor(text => text.Contains("Overview") && text.Contains(ticket)), app.Report());
        }

        app.Do($"open {ETicket}?branchCode=XX9999&qrCodeLocationId=MAIN");
        Assert.True(app.WaitFor(text => text.Contains("404")), app.Report());
    }

    [Fact]
    public void WhileTheCircuitIsHeldOpenAnETicketLinkLoadsNothingAndRaisesNothing()
    {
        using var app = HostedApp.StartSignedIn();
        // Stop is called on the circuit breaker service from the app's own service provider, and
        // the link must then load no queue and record no error.
        app.Invoke(_ => Application.Current!.Handler!.MauiContext!.Services.GetRequiredService<ICircuitBreakerService>().Stop());

        app.Do($"open {ETicket}?branchCode=BE3011&qrCodeLocationId=ENTRANCE-1", 3000);

        Assert.Empty(app.Errors);
        Assert.DoesNotContain("3. [tap]", app.Text);
    }

    [Fact]
    public void TheAccountCardShowsTheQrCode()
    {
        using var app = HostedApp.StartSignedIn();
        app.Do("tap 4");
        app.Do($"tap {app.Number("Anna Berg")}");

        // The account card loads asynchronously, so the check polls the page's view model until
        // its authenticator is in the QrCode state with an image.
        Assert.True(app.WaitFor(_ => app.Invoke(screen => (screen.CurrentPage as MyAccountPage)?.ViewModel?.MobileAuthenticatorViewModel is { CurrentState: "QrCode", QrCodeImage: not null })), app.Report());
    }

    [Fact]
    public void ANewPickPostIdIsSavedAndAMalformedOneShowsTheAppsMessage()
    {
        using var app = HostedApp.StartSignedIn();
        app.Do("tap 4");
        app.Do($"tap {app.Number("My profile")}", 3000);
        // After the switch the typed value is confirmed by going back and reopening the profile; a
        // two-character value typed afterwards must bring up the validation message.
        app.Do($"tap {app.Number("[switch off]")}", 3000);
        app.Do($"type {app.Number("[entry]")} ANNA77", 3000);
        app.Do("back");
        app.Do($"tap {app.Number("My profile")}", 3000);
        Assert.True(app.WaitFor(text => text.Contains("number: ANNA77")), app.Report());

        app.Do($"type {app.Number("[entry]")} 12");
        Assert.True(app.WaitFor(text => text.Contains("This number is not valid.")), app.Report());
    }

    [Fact]
    public void LogoutEndsTheSession()
    {
        using var app = HostedApp.StartSignedIn();
        app.Do("tap 4");
        app.Do($"tap {app.Number("[button] Log out")}");
        app.Do($"tap {app.Number("Yes")}", 3000);
        // After logout the app must reach the dashboard, and the account tab must show the
        // signed-out state.
        Assert.True(app.ReachDashboard(), app.Report());
        app.Do("tap 4");

        Assert.True(app.WaitFor(text => text.Contains("NOT LOGGED IN")), app.Report());
    }
}
