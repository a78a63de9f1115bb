using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Host.Device;
using RenveRio.Mobile.Business.Abstraction;

namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// Collecting and depositing a parcel at a DalmeNix 24 terminal as a new user does it, with the
/// terminal that Bluetooth hears named in the device setting.
/// </summary>
[Collection("Host")]
public sealed class DalmeNixTests : IDisposable
{
    private readonly StringWriter _device = new();

    public DalmeNixTests() => DeviceOutput.Writer = _device;

    public void Dispose()
    {
        DeviceOutput.Writer = Console.Out;
        Environment.SetEnvironmentVariable("RENVERIO_DEVICE_BLE_TERMINALS", null);
    }

    private static string Text(HostedApp app, string key) =>
        app.Invoke(_ => Application.Current!.Handler!.MauiContext!.Services.GetRequiredService<ITranslationService>()).Translate(key);

    private static void Tap(HostedApp app, string key) => app.Do($"tap {app.Number(Text(app, key))}");

    /// <summary>
    /// A new user on the dashboard opens the flow, accepts the terms and stands at the terminal until
    /// <paramref name="next"/> shows.
    /// </summary>
    private static HostedApp AtTerminal(string terminal, Action<HostedApp> open, string next)
    {
        Environment.SetEnvironmentVariable("RENVERIO_DEVICE_BLE_TERMINALS", terminal);
        var app = HostedApp.Start();
        Assert.True(app.ReachDashboard(), app.Report());
        open(app);
        app.Do("tap 3");
        Tap(app, "DalmeNixTermsOfServiceNext");
        Assert.True(app.WaitFor(text => text.Contains(Text(app, next))), app.Report());
        return app;
    }

    private static HostedApp Pickup(string code, string next) =>
        AtTerminal("MP24-3011-BHF", app => app.Do($"open https://portal.courier.example/pickup/{code}"), next);

    private static HostedApp Deposit(string terminal, string parcel, string next)
    {
        var app = AtTerminal(terminal, app =>
        {
            app.Do("tap 2");
            Tap(app, "DalmeNixSendWidgetText");
        }, "DalmeNixIdentifyPrimaryActionBeginScanning");
        Tap(app, "DalmeNixIdentifyPrimaryActionBeginScanning");
        app.Do($"scan {parcel}", 3000);
        Assert.True(app.WaitFor(text => text.Contains(Text(app, next))), app.Report());
        return app;
    }

    /// <summary>
    /// Signs in from the flow's login button and waits for <paramref name="next"/>.
    /// </summary>
    private static void SignIn(HostedApp app, string login, string next)
    {
        Tap(app, login);
        app.Do($"tap {app.Number(Text(app, login))}", 3000);
        Assert.True(app.WaitFor(text => text.Contains(Text(app, next))), app.Report());
    }

    /// <summary>
    /// Pays on the billing page: the other payment methods, then the pay button.
    /// </summary>
    private static string PayOnBillingPage(HostedApp app)
    {
        Tap(app, "PaymentChooseMethodButton");
        Tap(app, "PaymentOtherTitle");
        app.Do($"tap {app.Number(string.Format(Text(app, "PaymentPayAmount"), "CHF"))}");
        Assert.True(app.WaitFor(text => text.Contains("/billing/pay/")), app.Report());
        return Regex.Match(app.Text, @"/billing/pay/(\w+)").Groups[1].Value;
    }

    /// <summary>
    /// Marks the bill paid with the test's own call and follows the billing page's link back to the app.
    /// </summary>
    private static void Paid(HostedApp app, string bill)
    {
        using var http = new HttpClient { BaseAddress = new Uri(app.BackendUrl) };
        http.PostAsync($"/billing/orders/{bill}/paid", null).Result.EnsureSuccessStatusCode();
        var back = Regex.Match(http.GetStringAsync($"/billing/pay/{bill}").Result, "href=\"([^\"]+)\"").Groups[1].Value;
        app.Do($"open {back.Replace("&amp;", "&")}");
    }

    /// <summary>
    /// A parcel without a label deposited in a medium compartment by a user who signs in during the
    /// flow and pays the postage.
    /// </summary>
    private static HostedApp PaidDeposit()
    {
        var app = Deposit("MP24-3011-BHF", "980012345600000123", "DalmeNixNext");
        Tap(app, "DalmeNixCompartmentSizeM");
        Tap(app, "DalmeNixNext");
        Assert.True(app.WaitFor(text => text.Contains(Text(app, "DalmeNixDepositLogin"))), app.Report());
        SignIn(app, "DalmeNixDepositLogin", "PaymentChooseMethodButton");
        Assert.Contains(string.Format(Text(app, "PaymentPayAmount"), "CHF 11.00"), app.Text);
        Paid(app, PayOnBillingPage(app));
        return app;
    }

    /// <summary>
    /// Whether the terminal's compartment holds a parcel, as its front seen in a new session shows it.
    /// </summary>
    private static bool Occupied(HostedApp app, string compartmentId)
    {
        const string terminal = "/logistics/delivery/parcel/customer/mp24hub/v1/public/api/terminals/T-3011-01";
        using var http = new HttpClient { BaseAddress = new Uri(app.BackendUrl) };
        var session = Regex.Match(http.PostAsync(terminal + "/sessions", null).Result.Content.ReadAsStringAsync().Result, "\"sessionId\":\"([^\"]+)\"").Groups[1].Value;
        http.DefaultRequestHeaders.Add("sessionId", session);
        return !Regex.IsMatch(http.GetStringAsync(terminal + "/illustration").Result, $"id=\"{compartmentId}\"[^>]*fill=\"#e0e0e0\"");
    }

    [Fact]
    public void AParcelWithoutFeeIsCollectedOnceSigned()
    {
        using var app = Pickup("K7PX2M9QW4TZ", "DalmeNixPickupLogin");
        SignIn(app, "DalmeNixPickupLogin", "DalmeNixPickupSign");

        Tap(app, "DalmeNixPickupSign");
        app.Do($"tap {app.Number("signature pad")}");
        Tap(app, "DalmeNixSignNow");

        Assert.True(app.WaitFor(_ => app.PageName == "DalmeNixSuccessPage"), app.Report());
    }

    [Fact]
    public void AParcelWithAFeeIsCollectedOncePaid()
    {
        using var app = Pickup("N3MD8V5TQ2XP", "DalmeNixPickupLogin");
        SignIn(app, "DalmeNixPickupLogin", "PaymentChooseMethodButton");

        var bill = PayOnBillingPage(app);
        Assert.Contains("CHF 18.50", app.Text);
        Paid(app, bill);

        Assert.True(app.WaitFor(text => text.Contains(Text(app, "DalmeNixConfirmationConsignmentCollectedTitle"))), app.Report());
    }

    [Fact]
    public void AWrongCodeFindsNoParcel()
    {
        using var app = Pickup("ZZZZ2222ZZZZ", "DalmeNixErrorNotFoundDescription");
    }

    [Fact]
    public void ADepositOpensTheCompartmentOncePaidAndSendsTheReceipt()
    {
        using var app = PaidDeposit();

        Assert.True(app.WaitFor(_ => app.PageName == "DalmeNixConfirmationPage"), app.Report());
        // The payment opened one compartment: the other medium one is still free.
        Assert.True(Occupied(app, "C05") && !Occupied(app, "C10"), app.Report());
        var entry = app.Number("[entry]");
        app.Do($"type {entry} anna.berg@example");
        Assert.Contains("[button, disabled] " + Text(app, "DalmeNixConfirmationConsignmentPostedPrimaryButton"), app.Text);
        app.Do($"type {entry} anna.berg@example.org");
        Tap(app, "DalmeNixConfirmationConsignmentPostedPrimaryButton");
        Assert.True(app.WaitFor(_ => app.PageName == "DalmeNixSuccessPage"), app.Report());
    }

    [Fact]
    public void TheScannerShowsTheParcelNumberItFoundWhileItWaitsForTheFeeCode()
    {
        using var app = Deposit("MP24-3011-BHF", "990012345600000123", "DalmeNixIdentifyTaskScanGASCodesTitle");

        Assert.Equal("CodeScannerPage", app.PageName);
        Assert.Contains("990012345600000123", app.Text);
    }

    [Fact]
    public void AFullTerminalShowsItsPage()
    {
        using var app = Deposit("MP24-8001-HB", "980012345600000147", "DalmeNixTerminalFullTitle");
    }

    [Fact]
    public void ASizeListThatFailsToLoadShowsOnlyTheError()
    {
        using var app = AtTerminal("MP24-3011-BHF", app =>
        {
            app.Do("tap 2");
            Tap(app, "DalmeNixSendWidgetText");
        }, "DalmeNixIdentifyPrimaryActionBeginScanning");
        // The terminal ends the session before the free sizes are asked for.
        var session = app.Invoke(_ => Application.Current!.Handler!.MauiContext!.Services.GetRequiredService<IDalmeNixServiceModel>()).SessionId;
        using (var http = new HttpClient { BaseAddress = new Uri(app.BackendUrl) })
        {
            http.DeleteAsync($"/logistics/delivery/parcel/customer/mp24hub/v1/public/api/terminals/T-3011-01/sessions/{session}").Result.EnsureSuccessStatusCode();
        }
        Tap(app, "DalmeNixIdentifyPrimaryActionBeginScanning");
        app.Do("scan 980012345600000123", 3000);

        Assert.True(app.WaitFor(text => text.Contains(Text(app, "DalmeNixErrorTitle"))), app.Report());
        Thread.Sleep(3000);
        Assert.DoesNotContain(Text(app, "DalmeNixTerminalFullTitle"), app.Text);
        Assert.Contains(Text(app, "DalmeNixErrorTitle"), app.Text);
    }

    [Fact]
    public void AFreeEasilyReachableLargeCompartmentIsOffered()
    {
        // Of the free large compartments the terminal lists one out of reach first, then C07 within reach.
        using var app = Deposit("MP24-3011-BHF", "980012345600000123", "DalmeNixNext");
        Tap(app, "DalmeNixCompartmentSizeL");

        Assert.Contains(Text(app, "DalmeNixCompartmentSizeAccessibleDescription"), app.Text);
        Assert.DoesNotContain(Text(app, "DalmeNixCompartmentSizeAccessibleNoCompartmentDescription"), app.Text);
    }

    [Fact]
    public void ASizeWithoutEasilyReachableCompartmentIsDepositedAfterTheChoiceWasTickedForAnother()
    {
        // The user ticks "easily reachable" for a large compartment, then takes the extra large one, which has none.
        using var app = Deposit("MP24-3011-BHF", "980012345600000123", "DalmeNixNext");
        Tap(app, "DalmeNixCompartmentSizeL");
        Tap(app, "DalmeNixCompartmentSizeAccessibleDescription");
        Tap(app, "DalmeNixCompartmentSizeXL");
        Tap(app, "DalmeNixNext");
        Assert.True(app.WaitFor(text => text.Contains(Text(app, "DalmeNixDepositLogin"))), app.Report());
        SignIn(app, "DalmeNixDepositLogin", "PaymentChooseMethodButton");
        Paid(app, PayOnBillingPage(app));

        Assert.True(app.WaitFor(_ => app.PageName == "DalmeNixConfirmationPage"), app.Report());
        Assert.True(Occupied(app, "C08"), app.Report());
    }
}
