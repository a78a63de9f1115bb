/*
 * Runs the app up to the dashboard and checks what a user reads there: the prices widget, the news
 * page, the overview's message, the rating-to-feedback path and the menu's version line. Buttons
 * are found by their translated label: Text asks the running app's translation service for a key,
 * and HostedApp.Number turns that label into the number the screen gives its line. Each test swaps
 * a fresh StringWriter into DeviceOutput.Writer and puts Console.Out back in Dispose, so the
 * feedback tests can match what the device wrote during that test alone.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Host.Device;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;

namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// Prices, news, the Overview's message, rating and feedback, and the Menu's version line, as a user meets them.
/// </summary>
[Collection("Host")]
public sealed class InfoAndFeedbackTests : IDisposable
{
    /// <summary>
    /// Collects what the device writes during one test, such as the email lines that carry a case
    /// number.
    /// </summary>
    private readonly StringWriter _device = new();

    /// <summary>
    /// xUnit builds a new instance for each test, so every test starts with an empty writer.
    /// </summary>
    public InfoAndFeedbackTests() => DeviceOutput.Writer = _device;

    public void Dispose() => DeviceOutput.Writer = Console.Out;

    /// <summary>
    /// Resolves a service from the running app's container, going through Invoke so the lookup
    /// happens on the UI thread like every other access to the app.
    /// </summary>
    private static T Service<T>(HostedApp app) where T : notnull =>
        app.Invoke(_ => Application.Current!.Handler!.MauiContext!.Services.GetRequiredService<T>());

    /// <summary>
    /// Turns a translation key into the label shown on screen, so the tests do not depend on the
    /// wording of one language.
    /// </summary>
    private static string Text(HostedApp app, string key) => Service<ITranslationService>(app).Translate(key);

    private static HostedApp Dashboard()
    {
        // Walks the update notes and onboarding; on failure the assertion message is the screen
        // report.
        var app = HostedApp.Start();
        Assert.True(app.ReachDashboard(), app.Report());
        return app;
    }

    [Fact]
    public void ThePricesWidgetShowsLetterAndThenParcelProductsWithAmounts()
    {
        using var app = Dashboard();
        app.Do("tap 2");
        app.Do($"tap {app.Number(Text(app, "PricesWidgetTitle"))}");
        // The letter amount must show before the parcels tab is tapped.
        Assert.True(app.WaitFor(text => text.Contains("CHF 1.20"), 20), app.Report());

        app.Do($"tap {app.Number(Text(app, "PricesWidgetParcelsTitle"))}");

        // Requiring the letter amount to be gone shows that the parcel products replaced the
        // letter list rather than being added below it.
        Assert.True(app.WaitFor(text => text.Contains("CHF 8.50") && !text.Contains("CHF 1.20"), 20), app.Report());
    }

    [Fact]
    public void NewsShowsTheBackendsPage()
    {
        using var app = Dashboard();
        app.Do("tap 4");
        app.Do($"tap {app.Number(Text(app, "AppMenu_NewsTitle"))}");

        Assert.True(app.WaitFor(text => text.Contains("/app/pages/news") && text.Contains("Digital stamps"), 20), app.Report());
    }

    [Fact]
    public void TheMessageStaysOnTheOverviewAndItsButtonLeadsOn()
    {
        using var app = Dashboard();
        // After the message appears, the three-second sleep and second check show that it did not
        // vanish a moment later.
        Assert.True(app.WaitFor(text => text.Contains("DalmeNix 24 Bern"), 20), app.Report());
        Thread.Sleep(3000);
        Assert.Contains("DalmeNix 24 Bern", app.Text);

        app.Do($"tap {app.Number(Text(app, "FindOutMore"))}");

        // The page type is read inside the predicate, because the rendered text alone does not
        // name the page.
        Assert.True(app.WaitFor(_ => app.PageName == "LocationSearchPage", 20), app.Report());
    }

    /// <summary>
    /// After enough visits, a low rating with the log switched on sends the feedback.
    /// </summary>
    private static void RateLowAndSendTheLog(HostedApp app)
    {
        // Before the screen is opened, the settings say nine visits with the last one two days ago
        // and the log switched on. That makes the rating popup due. The lambda returns true only
        // because Invoke needs a value.
        app.Invoke(_ =>
        {
            var settings = Application.Current!.Handler!.MauiContext!.Services.GetRequiredService<ISettingsService>();
            settings.AppUserVisit = new StoredAppUserVisit(9, DateTimeOffset.UtcNow.AddDays(-2));
            settings.IsLocalLogEnabled = true;
            return true;
        });
        app.Do("tap 2");
        app.Do("tap 1");
        Assert.True(app.WaitFor(text => text.Contains(Text(app, "FeedbackRatingPopupTitle")), 20), app.Report());

        app.Do("tap 1");
        app.Do($"tap {app.Number(Text(app, "FeedbackRatingPopupNext"))}");
        app.Do($"tap {app.Number(Text(app, "FeedbackFinalPopupButtonBad"))}");
        // The log switch is tapped before sending, and the send step waits four seconds instead of
        // the default so the backend can answer.
        Assert.True(app.WaitFor(text => text.Contains("[switch off]"), 20), app.Report());
        app.Do($"tap {app.Number("[switch off]")}");
        app.Do($"tap {app.Number(Text(app, "ContactButtonFeedback"))}", 4000);
    }

    [Fact]
    public void AfterEnoughVisitsALowRatingLeadsToFeedbackAndTheLogCreatesAHubCase()
    {
        using var app = Dashboard();
        RateLowAndSendTheLog(app);

        // 36 hex digits and dashes match the text form of a GUID.
        Assert.Matches(@"\[email\] Case number: [0-9a-f-]{36}", _device.ToString());
    }

    [Fact]
    public void TheHubCaseOfASignedInUserKeepsTheAddressAndTheEmailApart()
    {
        using var app = HostedApp.StartSignedIn();
        RateLowAndSendTheLog(app);
        Assert.Matches(@"\[email\] Case number: [0-9a-f-]{36}", _device.ToString());

        // The backend keeps its state in a JSON file in the device folder, the folder HostedApp
        // hands it through RENVERIO_DEVICE_DIR.
        var state = System.Text.Json.Nodes.JsonNode.Parse(File.ReadAllText(Path.Combine(app.DeviceFolder, "backend-state.json")))!;
        // The first diagnostic case is the one this test created, since the signed-in run starts
        // with a new device folder.
        var metadata = state["documents"]!["hub"]!["diagnosticCases"]![0]!["diagnosticMetadata"]!;
        Assert.Contains("Bahnhofstrasse 12", (string?)metadata["userAddress"]);
        Assert.Equal("anna.berg@example.org", (string?)metadata["userEmail"]);
    }

    [Fact]
    public void TheMenuShowsTheAppsVersion()
    {
        using var app = Dashboard();
        app.Do("tap 4");

        // Builds the exact line the menu should show from the translated format, the current year
        // and the app's version string.
        var line = string.Format(Text(app, "AppMenuVersion"), DateTime.Now.Year, Service<IAppInfo>(app).VersionString);

        Assert.True(app.WaitFor(text => text.Contains(line), 20), app.Report());
    }
}
