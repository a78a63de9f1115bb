using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// Franking a letter and sending a parcel with a label made online, as a new user does.
/// </summary>
[Collection("Host")]
public class DigitalStampTests
{
    /// <summary>
    /// Opens Send, taps the tile and signs in from the entry page's login button.
    /// </summary>
    private static void OpenSignedIn(HostedApp app, string tile, string page)
    {
        Assert.True(app.ReachDashboard(), app.Report());
        app.Do("tap 2");
        app.Do($"tap {app.Number(tile)}", 3000);
        app.Do($"tap {app.Number("*McsLoginAndNext")}");
        app.Do($"tap {app.Number("*NoWayPageLoginButtonTitle")}");
        Assert.True(app.WaitFor(text => text.Contains(page) && !text.Contains("[busy]")), app.Report());
    }

    [Fact]
    public void LetterB5APostReachesTheBillingPageWithItsPrice()
    {
        using var app = HostedApp.Start();
        OpenSignedIn(app, "Frank a letter", "*McsLetterConfigurationTitle");

        Assert.True(app.WaitFor(text => text.Contains("1.20")), app.Report());
        app.Do($"tap {app.Number("*TermsOfServiceUnchecked")}");
        app.Do($"tap {app.Number("*PaymentChooseMethodButton")}");
        app.Do($"tap {app.Number("*PaymentOtherTitle")}");
        app.Do($"tap {app.Number("1.20")}");

        Assert.Contains("CHF 1.20", BillingPage(app));
    }

    /// <summary>
    /// The text of the billing page that the app's web view opened.
    /// </summary>
    private static string BillingPage(HostedApp app)
    {
        Assert.True(app.WaitFor(_ => app.PageName == "WebViewPage"), app.Report());
        var url = app.Invoke(screen => screen.CurrentPage!.GetVisualTreeDescendants().OfType<WebView>().Select(view => (view.Source as UrlWebViewSource)?.Url).FirstOrDefault());
        Assert.StartsWith(app.BackendUrl + "/billing/pay/", url);
        return new HttpClient().GetStringAsync(url).Result;
    }
}
