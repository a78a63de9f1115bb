/*
 * Drives whole order journeys on a signed-in app by tapping lines found by their text, including
 * scanning a code and coming back from a payment page. Tap waits for a label and taps its number
 * moved by an offset, so a control drawn one line before or after a label can be reached.
 * OrderPickAtHome takes a collection order up to its unpaid bill and returns the bill number read
 * from the screen. ReturnFromPayment then talks to the backend over HTTP, optionally marks the
 * bill paid, fetches the payment page and opens its link in the app, as a browser would hand it
 * back.
 */
using System.Net;
using System.Text.RegularExpressions;

namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// Collection at home, house services and My orders, as a new user who signs in during onboarding.
/// </summary>
[Collection("Host")]
public class OrderTests
{
    /// <summary>
    /// Fails with the screen report if the label does not show within 20 seconds.
    /// </summary>
    private static void Tap(HostedApp app, string words, int offset = 0)
    {
        Assert.True(app.WaitFor(text => text.Contains(words), 20), app.Report());
        app.Do($"tap {app.Number(words) + offset}", 2500);
    }

    /// <summary>Orders the collection of one parcel up to the payment page and answers its bill.</summary>
    private static string OrderPickAtHome(HostedApp app)
    {
        Tap(app, "Send");
        Tap(app, "Collection at home");
        // Feeds the code to the app as a scan, with three seconds to look it up.
        app.Do("scan 990012345600000123", 3000);
        Tap(app, "Standard");
        Tap(app, "up to 10 kg");
        Tap(app, "Next");
        Tap(app, "Which size?", -1);
        Tap(app, "Medium");
        Tap(app, "Additional information", -1);
        Tap(app, "In person at the door");
        // The terms checkbox is ticked only when the app says the terms are not yet accepted.
        if (app.Text.Contains("Terms of use not accepted"))
        {
            Tap(app, "I have read", -1);
        }
        Tap(app, "Pay CHF 4.00");

        Assert.True(app.WaitFor(text => text.Contains("Status: UNPAID")), app.Report());
        // Group 1 holds the digits after "billing/pay/": "billing/pay/42" gives "42", and no match
        // gives an empty string.
        return Regex.Match(app.Text, @"billing/pay/(\d+)").Groups[1].Value;
    }

    /// <summary>Marks the bill paid when asked, then follows the payment page's link back to the app.</summary>
    private static async Task ReturnFromPayment(HostedApp app, string bill, bool paid)
    {
        // The backend answers at the address the app was pointed at, so both see the same bill.
        using var http = new HttpClient { BaseAddress = new Uri(app.BackendUrl) };
        if (paid)
        {
            (await http.PostAsync($"/billing/orders/{bill}/paid", null)).EnsureSuccessStatusCode();
        }
        // The payment page is fetched after any marking, so its link reflects the bill's new
        // state.
        var page = await http.GetStringAsync($"/billing/pay/{bill}");
        // Takes the first href on the page, HTML-decoded so an escaped "&amp;" in its query
        // becomes "&", and opens it in the app.
        app.Do("open " + WebUtility.HtmlDecode(Regex.Match(page, "href=\"([^\"]+)\"").Groups[1].Value));
    }

    [Fact]
    public async Task APickAtHomeParcelIsPaidAndItsOrderShown()
    {
        using var app = HostedApp.StartSignedIn();
        await ReturnFromPayment(app, OrderPickAtHome(app), paid: true);

        Tap(app, "Show order");
        Assert.True(app.WaitFor(text => text.Contains("Order PAH-") && text.Contains("Pickup on")), app.Report());
    }

    [Fact]
    public async Task ADeclinedPickAtHomeOrderIsPaidOnASecondTryAndItsParcelCantBeOrderedAgain()
    {
        using var app = HostedApp.StartSignedIn();
        // The first pass leaves the bill unpaid and expects the error, then goes back to start.
        // The second pass pays and expects the confirmation. The same parcel is then scanned a
        // third time.
        foreach (var paid in new[] { false, true })
        {
            await ReturnFromPayment(app, OrderPickAtHome(app), paid);
            Assert.True(app.WaitFor(text => text.Contains(paid ? "Pickup ordered" : "Something went wrong")), app.Report());
            Tap(app, paid ? "Later" : "Back to start");
        }

        Tap(app, "Send");
        Tap(app, "Collection at home");
        app.Do("scan 990012345600000123", 3000);
        Assert.True(app.WaitFor(text => text.Contains("A pickup was already ordered for this consignment.")), app.Report());
    }

    [Fact]
    public void APickAtHomeOrderThatCantBeUpdatedStaysOnItsFormat()
    {
        using var app = HostedApp.StartSignedIn();
        var bill = OrderPickAtHome(app);
        // Paid on the payment page, the user goes back to the format instead of following the link back.
        using (var http = new HttpClient { BaseAddress = new Uri(app.BackendUrl) })
        {
            // Blocks on Result because this test is synchronous.
            http.PostAsync($"/billing/orders/{bill}/paid", null).Result.EnsureSuccessStatusCode();
        }
        // Two steps back lead from the payment page to the format choice, where the order is sent
        // again.
        app.Do("back");
        app.Do("back");
        Tap(app, "up to 10 kg");
        Tap(app, "Next");

        // The paid order can't be changed any more: the error shows over the format, not over the order's summary.
        Assert.True(app.WaitFor(text => text.Contains("Your request could not be processed")), app.Report());
        // Lets any navigation that follows the error finish before the stacks are read.
        Thread.Sleep(3000);
        // The pages of every stack: the window's and those of its modal pages.
        var pages = app.Invoke(_ => Application.Current!.Windows[0].Navigation.ModalStack.Prepend(Application.Current.Windows[0].Page!)
            .SelectMany(page => page is NavigationPage or Shell ? page.Navigation.NavigationStack : [page])
            .Select(page => page?.GetType().Name).ToList());
        // The format page must still be on a stack and the order's summary page on none.
        Assert.Contains("PickAtHomeConfigurationPage", pages);
        Assert.DoesNotContain("PickAtHomeOrderPage", pages);
    }

    [Fact]
    public void AWrongCodeSaysSo()
    {
        using var app = HostedApp.Start();
        Assert.True(app.ReachDashboard(), app.Report());
        Tap(app, "Send");
        Tap(app, "Collection at home");
        app.Do("scan 12345");

        Assert.True(app.WaitFor(text => text.Contains("This code can't be used here.")), app.Report());
    }

    [Fact]
    public void AHouseServiceOrderIsPlacedShownAndCancelled()
    {
        using var app = HostedApp.StartSignedIn();
        Tap(app, "Menu");
        Tap(app, "House service");
        Tap(app, "Find out more");
        Tap(app, "Stamp order");
        Tap(app, "Mailbox");
        // An offset of 1 taps the line just after "Front door".
        Tap(app, "Front door", 1);
        Tap(app, "Next");
        Tap(app, "I have read", -1);
        Tap(app, "Order");
        Tap(app, "View order");
        Tap(app, "Cancel order");
        Tap(app, "Yes, cancel");

        Assert.True(app.WaitFor(text => text.Contains("Cancelled") && !text.Contains("Cancel order")), app.Report());
    }

    [Fact]
    public void AHouseServiceOrderIsListedUnderMyActivitiesOnTheOverview()
    {
        using var app = HostedApp.StartSignedIn();
        Tap(app, "Order now");
        Tap(app, "Stamp order");
        Tap(app, "Mailbox");
        Tap(app, "Front door", 1);
        Tap(app, "Next");
        Tap(app, "I have read", -1);
        Tap(app, "Order");
        Assert.True(app.WaitFor(text => text.Contains("Thank you for your order")), app.Report());
        // Four steps back return from the confirmation to the overview.
        foreach (var _ in Enumerable.Range(0, 4))
        {
            app.Do("back");
        }

        // The confirmation's sync message reloads the widget after the configured delay.
        Assert.True(app.WaitFor(text => text.Contains("My activities") && text.Contains("House service ordered"), 30), app.Report());
    }

    [Fact]
    public void MyOrdersOpenEachItemsDetail()
    {
        using var app = HostedApp.StartSignedIn();
        Tap(app, "Menu");
        Tap(app, "My orders");
        // Each pair is the text of a listed item and the heading its detail page must show. Going
        // back after each check returns to the list for the next one.
        foreach (var (item, detail) in new[] { ("990012345600000079", "Order R-5521"), ("QK7M2X9PHT4C", "Order 900"), ("Pick@home", "Order PAH-900") })
        {
            Tap(app, item);
            Assert.True(app.WaitFor(text => text.Contains(detail), 20), app.Report());
            app.Do("back");
        }

        // The finished order shows only under the Completed tab.
        Tap(app, "Completed");
        Assert.True(app.WaitFor(text => text.Contains("ZT4H8N3RW6LN")), app.Report());
    }
}
