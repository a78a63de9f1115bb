/*
 * These tests check scanner flows: a code is handed to the camera with "scan …" while the scanner
 * is open, and the result is checked on screen or in the device output. That output is what the
 * app sends outside itself, such as "[browser] …" and "[share] …" lines. Each test instance points
 * the static DeviceOutput.Writer at its own StringWriter and sets it back to Console.Out on
 * Dispose. Services are resolved from the running app's MauiContext through app.Invoke. Labels are
 * looked up through the app's own ITranslationService, so taps follow the shipped texts.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Host.Device;
using RenveRio.Mobile.Business.Abstraction;

namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// The scanner's jobs as a user does them: the camera sees a code while the scanner is open. What the
/// device shows outside the app (the browser) is read from its output.
/// </summary>
[Collection("Host")]
public sealed class ScannerTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so each test reads only its own device output.
    /// DeviceOutput.Writer is static, and the "Host" collection keeps these tests from running in
    /// parallel with one another.
    /// </summary>
    private readonly StringWriter _device = new();

    public ScannerTests() => DeviceOutput.Writer = _device;

    public void Dispose() => DeviceOutput.Writer = Console.Out;

    /// <summary>
    /// Runs inside the app through Invoke. GetRequiredService throws if T is not registered, which
    /// fails the test.
    /// </summary>
    private static T Service<T>(HostedApp app) where T : notnull =>
        app.Invoke(_ => Application.Current!.Handler!.MauiContext!.Services.GetRequiredService<T>());

    /// <summary>
    /// Gives the text shown for a translation key, so that app.Number can find a button by its
    /// label in the current language.
    /// </summary>
    private static string Text(HostedApp app, string key) => Service<ITranslationService>(app).Translate(key);

    /// <summary>
    /// Opens the scanner from the Overview's button.
    /// </summary>
    private static HostedApp OpenScanner()
    {
        var app = HostedApp.Start();
        Assert.True(app.ReachDashboard(), app.Report());
        app.Do($"tap {app.Number("Scan")}");
        return app;
    }

    /// <summary>
    /// Opens the scanner from the dashboard and scans one code. The action sheet or message that
    /// the code triggers is left open for the test.
    /// </summary>
    private static HostedApp ScanFromOverview(string code)
    {
        var app = OpenScanner();
        app.Do($"scan {code}");
        return app;
    }

    [Fact]
    public void AConsignmentNumberPickedInTheActionSheetOpensItsDetails()
    {
        using var app = ScanFromOverview("990012345600000017");

        // Picks the consignment choice in the action sheet. The test then waits for both the
        // details page and the scanned number on it.
        app.Do($"tap {app.Number(Text(app, "MyConsignmentsDetectorTitle"))}");

        Assert.True(app.WaitFor(text => app.PageName == "MyConsignmentDetailsPage" && text.Contains("990012345600000017")), app.Report());
    }

    [Fact]
    public void AScannedAddressOpensInTheBrowserOnceTheUserAgrees()
    {
        using var app = ScanFromOverview("https://www.example.org/page");

        // The address must not open until "Open" is confirmed. The assert then reads the browser
        // line from the captured device output.
        app.Do($"tap {app.Number(Text(app, "Open"))}");

        Assert.Contains("[browser] https://www.example.org/page", _device.ToString());
    }

    [Fact]
    public void AnUnknownCodeShowsTheInvalidCodeMessage()
    {
        using var app = ScanFromOverview("NO-SUCH-CODE");

        Assert.True(app.WaitFor(text => text.Contains(Text(app, "CodeReaderInvalidCode"))), app.Report());
    }

    [Fact]
    public void ALocationInfoCodeOpensTheLocationSearch()
    {
        using var app = OpenScanner();
        // Uses the first location-info code from the app's remote config rather than a fixed
        // value. An empty list makes the indexing throw and the test fail.
        app.Do($"scan {Service<IRemoteConfig>(app).GetAppConfig().LocationInfoCodes[0]}");

        Assert.True(app.WaitFor(_ => app.PageName == "LocationSearchPage"), app.Report());
    }

    [Fact]
    public void AnImageTargetsLinkOpensInTheBrowser()
    {
        using var app = OpenScanner();
        // Switches to the image scanner before scanning, so the scanned ID is handled as an image
        // target and not as a plain code.
        app.Do($"tap {app.Number(Text(app, "CodeScannerPageOpenImageScanner"))}", 3000);
        app.Do("scan 3f6c2a9e-1b4d-4e8f-9a7c-5d2e1f0b8a11");
        app.Do($"tap {app.Number("Mehr zur Sondermarke")}");

        // WaitFor is given a condition on the device output rather than on the screen, because the
        // browser line can arrive after the tap returns.
        Assert.True(app.WaitFor(_ => _device.ToString().Contains("[browser] https://www.portal.example/de/briefmarken/weihnachten")), app.Report());
    }

    [Fact]
    public void AVideoStampScannedFromTheVideoMessageOpensItsVideo()
    {
        using var app = HostedApp.Start();
        Assert.True(app.ReachDashboard(), app.Report());
        // Builds an 88-character code: 7 fixed digits followed by 81 threes.
        var code = "7568015" + new string('3', 81);
        app.Do($"tap {app.Number("Receive")}");
        app.Do($"tap {app.Number(Text(app, "WidgetWebstampTitle"))}");
        // The code is scanned from the video-message list's floating scanner button, which is
        // reached through Receive and the web-stamp widget.
        app.Do($"tap {app.Number(Text(app, "ListScannerFloatingButtonText"))}");
        app.Do($"scan {code}");

        // The code contains only digits, so it can go into the pattern without escaping. The
        // browser address must hold at least one non-space character followed by the code.
        Assert.Matches($@"\[browser\] \S+{code}", _device.ToString());
    }

    /// <summary>
    /// Scans the seeded return code, picks the return label and signs in as the backend's user of that kind.
    /// </summary>
    private static HostedApp SignInAtTheReturnLabel(string user)
    {
        // RENVERIO_BACKEND_USER goes into the backend's environment and picks which user the
        // backend signs in. The steps are: scan the return code, pick the return label, choose
        // login-and-next, then tap the login button.
        var app = HostedApp.Start(backendEnvironment: new Dictionary<string, string> { ["RENVERIO_BACKEND_USER"] = user });
        Assert.True(app.ReachDashboard(), app.Report());
        app.Do($"tap {app.Number("Scan")}");
        app.Do("scan RET7Q2W9K4M8");
        app.Do($"tap {app.Number(Text(app, "McsDetectorTitle"))}");
        app.Do($"tap {app.Number(Text(app, "McsLoginAndNext"))}");
        app.Do($"tap {app.Number(Text(app, "NoWayPageLoginButtonTitle"))}");
        return app;
    }

    [Fact]
    public void TheBackKeyKeepsTheSignInRequestOfAReturnCodeOpen()
    {
        using var app = OpenScanner();
        app.Do("scan RET7Q2W9K4M8");
        app.Do($"tap {app.Number(Text(app, "McsDetectorTitle"))}");
        app.Do($"tap {app.Number(Text(app, "McsLoginAndNext"))}");
        // The test waits until the sign-in request is showing before it presses back.
        Assert.True(app.WaitFor(text => text.Contains(Text(app, "NoWayPageLoginButtonTitle"))), app.Report());

        // Android's back key, as the screen's "back" offers it: false lets Android close what is on top.
        var handled = app.Invoke(_ => ((IWindow)Application.Current!.Windows[0]).BackButtonClicked());

        // true means the app handled the back key itself. The sign-in request must then still be
        // on screen.
        Assert.True(handled, app.Report());
        Assert.Contains(Text(app, "NoWayPageLoginButtonTitle"), app.Text);
    }

    [Fact]
    public void AReturnCodeShowsTheBusinessUserItsLabelAndPrintsIt()
    {
        using var app = SignInAtTheReturnLabel("business");
        // The business user's label reference must show before printing.
        Assert.True(app.WaitFor(text => text.Contains("R-5521")), app.Report());

        app.Do($"tap {app.Number(Text(app, "McsParcelSendSelfPrintLabelPrint"))}");

        // Printing hands a PDF named after the consignment number to the share output.
        Assert.Contains("[share] 990012345600000079.pdf", _device.ToString());
    }

    [Fact]
    public void AReturnCodeAsksThePrivateUserToSwitchToABusinessAccount()
    {
        using var app = SignInAtTheReturnLabel("private");

        // The private user is shown both the business-account message and the logout choice.
        Assert.True(app.WaitFor(text => text.Contains(Text(app, "McsLoginNeededMessagePrivate")) && text.Contains(Text(app, "McsLogout"))), app.Report());
    }
}
