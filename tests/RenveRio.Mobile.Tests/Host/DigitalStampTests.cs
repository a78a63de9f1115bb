using System.Net;
using System.Text.RegularExpressions;
using System.Web;
using RenveRio.Host.Device;

namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// Franking a letter and sending a parcel with a label made online, as a new user does. What the
/// device shows outside the app (the share sheet) is read from its output.
/// </summary>
[Collection("Host")]
public sealed class DigitalStampTests : IDisposable
{
    private readonly StringWriter _device = new();

    public DigitalStampTests() => DeviceOutput.Writer = _device;

    public void Dispose() => DeviceOutput.Writer = Console.Out;

    /// <summary>
    /// Opens Send, taps the tile and signs in from the entry page's login button.
    /// </summary>
    private static void OpenSignedIn(HostedApp app, string tile, string page)
    {
        Assert.True(app.ReachDashboard(), app.Report());
        app.Do("tap 2");
        app.Do($"tap {app.Number(tile)}", 3000);
        app.Do($"tap {app.Number("] Log in and continue")}");
        app.Do($"tap {app.Number("] Log in")}");
        Assert.True(app.WaitFor(text => text.Contains(page) && !text.Contains("[busy]")), app.Report());
    }

    [Fact]
    public void LetterB5APostIsPaidOnTheBillingPageAndShowsItsCode()
    {
        using var app = HostedApp.Start();
        OpenSignedIn(app, "Frank a letter", "Pay CHF 1.20");
        // Paid by the test, the provider's page links back to the app with the code.
        var code = PayOnTheBillingPage(app, "1.20");
        app.Do($"tap {app.Number("Show code")}", 3000);
        Assert.True(app.WaitFor(text => text.Contains(code[..4]) && text.Contains(code[4..8]) && text.Contains(code[8..])), app.Report());
    }

    [Fact]
    public void ParcelLabelOfTheBusinessUserIsPaidAndItsPdfShared()
    {
        using var app = OpenParcelProducts();
        app.Do($"tap {app.Number("up to 10 kg")}");
        app.Do($"tap {app.Number("] Economy")}");
        PayOnTheBillingPage(app, "11.50");
        app.Do($"tap {app.Number("Show label")}", 3000);
        app.Do($"tap {app.Number("Print label")}", 3000);

        Assert.Matches(@"\[share\] .*\.pdf", _device.ToString());
    }

    [Fact]
    public void ParcelLabelWithPickupAtHomeIsPaidAndItsPdfShared()
    {
        using var app = OpenParcelProducts(pickupAtHome: true);
        app.Do($"tap {app.Number("] Economy")}");
        app.Do($"tap {app.Number("] Next")}");
        Assert.True(app.WaitFor(text => text.Contains("Pickup date") && text.Contains("From 07:30")), app.Report());
        app.Do($"tap {NumberBelow(app, "Choose the handover location")}");
        app.Do($"tap {app.Number("In person at the entrance")}");
        app.Do($"tap {NumberBelow(app, "Choose the size")}");
        app.Do($"tap {app.Number("Small")}");
        app.Do($"tap {app.Number("] Next")}");

        Assert.True(app.WaitFor(text => text.Contains("Handover") && text.Contains("In person at the entrance")), app.Report());
        PayOnTheBillingPage(app, "13.00");
        Assert.True(app.WaitFor(text => text.Contains("Pickup ordered")), app.Report());
        app.Do($"tap {app.Number("Show details")}", 3000);
        app.Do($"tap {app.Number("Print label")}", 3000);

        Assert.Matches(@"\[share\] .*\.pdf", _device.ToString());
    }

    [Fact]
    public void ParcelLabelPaidWithTheStoredCardShowsThePaymentError()
    {
        using var app = OpenParcelProducts();
        app.Do($"tap {app.Number("Please accept the terms of use.")}");
        app.Do($"tap {app.Number("Choose payment method")}");
        app.Do($"tap {app.Number("Saved credit card")}");
        app.Do($"tap {app.Number("10.50")}");

        Assert.True(app.WaitFor(text => text.Contains("The payment was not completed.")), app.Report());
    }

    [Fact]
    public void AParcelUpTo30KgHasAPrice()
    {
        using var app = OpenParcelProducts();
        app.Do($"tap {app.Number("up to 30 kg")}");

        Assert.True(app.WaitFor(text => text.Contains("Pay CHF 22.50")), app.Report());
    }

    [Fact]
    public void AWrongPostcodeKeepsNextDisabled()
    {
        using var app = OpenParcelRecipient();
        FillRecipient(app, "99");

        Assert.Contains("[button, disabled] Next", app.Text);
    }

    [Fact]
    public void AContactWhoseStreetHasNoNumberFillsTheRecipientsStreet()
    {
        using var app = OpenParcelRecipient();
        File.WriteAllText(Path.Combine(app.DeviceFolder, "contacts.vcf"), "BEGIN:VCARD\nVERSION:3.0\nN:Muster;Hans;;;\nADR:;;Bahnhofplatz;Bern;;3011;CH\nEND:VCARD\n");
        app.Do($"tap {app.Number("From contacts")}", 3000);

        Assert.True(app.WaitFor(text => text.Contains("Street: Bahnhofplatz") && text.Contains("Town: Bern")), app.Report());
    }

    [Fact]
    public void ThePrivateUserIsAskedToSwitchForAParcelLabel()
    {
        using var app = HostedApp.Start(backendEnvironment: new Dictionary<string, string> { ["RENVERIO_BACKEND_USER"] = "private" });
        OpenSignedIn(app, "Send a parcel", "Please log out and log in with a business account.");

        Assert.Contains("Log out", app.Text);
    }

    /// <summary>
    /// The recipient's form filled with an address in Bern: the parcel products and their prices, Priority
    /// up to 2 kg chosen (with the pickup's fee added).
    /// </summary>
    private static HostedApp OpenParcelProducts(bool pickupAtHome = false)
    {
        var app = OpenParcelRecipient(pickupAtHome);
        FillRecipient(app, "3011");
        app.Do($"tap {app.Number("] Next")}");
        Assert.True(app.WaitFor(text => text.Contains("Economy") && text.Contains(pickupAtHome ? "15.00" : "10.50")), app.Report());
        return app;
    }

    /// <summary>
    /// The business user opens Send a parcel, signs in and drops the parcel off or has it picked up with a
    /// label printed at home: the recipient's form.
    /// </summary>
    private static HostedApp OpenParcelRecipient(bool pickupAtHome = false)
    {
        var app = HostedApp.Start(backendEnvironment: new Dictionary<string, string> { ["RENVERIO_BACKEND_USER"] = "business" });
        Assert.True(app.ReachDashboard(), app.Report());
        app.Do("tap 2");
        app.Do($"tap {app.Number("Send a parcel")}", 3000);
        if (!pickupAtHome)
        {
            app.Do($"tap {app.Number("drop it off myself")}");
        }
        app.Do($"tap {app.Number("] Log in and continue")}");
        app.Do($"tap {app.Number("] Log in")}");
        if (pickupAtHome)
        {
            // Signed in, the user is back on the entry page and asks there for a label printed at home.
            Assert.True(app.WaitFor(text => text.Contains("I need a label")), app.Report());
            app.Do($"tap {app.Number("I need a label")}");
            app.Do($"tap {app.Number("Own printer")}");
            app.Do($"tap {app.Number("] Next")}");
        }
        Assert.True(app.WaitFor(text => text.Contains("Street") && !text.Contains("[busy]")), app.Report());
        return app;
    }

    private static void FillRecipient(HostedApp app, string postcode)
    {
        app.Do($"type {app.Number("First name")} Hans");
        app.Do($"type {app.Number("Last name")} Muster");
        // The address checker fills the town from the postcode and picks the only street number that matches.
        app.Do($"type {app.Number("Postcode")} {postcode}");
        app.Do($"type {app.Number("Street")} Bahnhofstrasse");
        app.Do($"type {app.Number("No.")} 5", 3000);
    }

    /// <summary>
    /// The number of the first view listed below the text <paramref name="words"/>.
    /// </summary>
    private static int NumberBelow(HostedApp app, string words) =>
        int.Parse(app.Text.Split('\n').SkipWhile(line => !line.Contains(words)).Skip(1)
            .First(line => char.IsDigit(line.TrimStart().FirstOrDefault())).TrimStart().Split('.')[0]);

    /// <summary>
    /// Accepts the terms, pays the amount with other payment methods on the billing page, and returns
    /// what <see cref="PayAndReturn"/> returns.
    /// </summary>
    private static string PayOnTheBillingPage(HostedApp app, string amount)
    {
        app.Do($"tap {app.Number("Please accept the terms of use.")}");
        app.Do($"tap {app.Number("Choose payment method")}");
        app.Do($"tap {app.Number("Other payment methods")}");
        app.Do($"tap {app.Number(amount)}");

        Assert.True(app.WaitFor(text => text.Contains("/billing/pay/") && text.Contains($"Amount: CHF {amount}")), app.Report());
        return PayAndReturn(app);
    }

    /// <summary>
    /// Marks the bill on screen paid and opens the page's link back to the app, as the provider's page
    /// does once paid; returns the mailpiece id it carries.
    /// </summary>
    private static string PayAndReturn(HostedApp app)
    {
        var url = Regex.Match(app.Text, @"\[web\] (\S+)").Groups[1].Value;
        using var http = new HttpClient();
        http.PostAsync(url.Replace("/billing/pay/", "/billing/orders/") + "/paid", null).Result.EnsureSuccessStatusCode();
        var link = WebUtility.HtmlDecode(Regex.Match(http.GetStringAsync(url).Result, "href=\"([^\"]+)\"").Groups[1].Value);
        Assert.Contains("billingonline/SUCCESS", link);
        app.Do($"open {link}", 3000);
        return HttpUtility.ParseQueryString(new Uri(link).Query)["mailpieceId"]!;
    }
}
