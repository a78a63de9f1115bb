/*
 * Drives the hosted app through consignment tracking with text commands: `tap`, `type`, `back`,
 * each aimed at a view by the number `app.Number` gives for a piece of text. Every assertion waits
 * on the screen text and uses `app.Report()` as its failure message. `Start` reaches the
 * dashboard, can sign in through Menu, and always ends on the Receive tab. `Follow` types a
 * consignment number there and waits for its details. Each test owns its own app and disposes it,
 * except the restart test, which runs two apps one after the other on one device folder.
 */
using System.Text.RegularExpressions;

namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// Following consignments, their details, customs fees and the push topics, as a new user does them.
/// </summary>
[Collection("Host")]
public class ConsignmentTrackingTests
{
    /// <summary>
    /// With no `deviceFolder`, `null` goes to `HostedApp.Start` unchanged. Every path ends on the
    /// Receive tab, where `Follow` expects the number entry.
    /// </summary>
    private static HostedApp Start(bool signIn = false, string? deviceFolder = null)
    {
        var app = HostedApp.Start(deviceFolder);
        Assert.True(app.ReachDashboard(), app.Report());
        if (signIn)
        {
            OpenTab(app, "Menu");
            app.Do($"tap {app.Number("[button] Log in")}");
            // Signed in, the app starts again on the overview.
            Assert.True(app.WaitFor(text => text.StartsWith("=== Overview")), app.Report());
            // Menu is opened a second time because signing in returned to the overview; the user's
            // name showing there is what proves the login took.
            OpenTab(app, "Menu");
            Assert.True(app.WaitFor(text => text.Contains("Anna Berg")), app.Report());
        }

        OpenTab(app, "Receive");
        return app;
    }

    /// <summary>
    /// Taps the tab until it shows: a tap while the dashboard is still being set up goes nowhere.
    /// </summary>
    private static void OpenTab(HostedApp app, string tab) =>
        Assert.True(app.WaitFor(text => text.StartsWith($"=== {tab}") || app.Do($"tap {app.Number($"[tab] {tab}")}") is null), app.Report());

    /// <summary>
    /// Types the number into the search of the Receive tab or the list; the details open.
    /// </summary>
    private static void Follow(HostedApp app, string number)
    {
        app.Do($"type {app.Number("Enter consignment number")} {number}");
        // The number check keeps an earlier details page from matching, and the `[busy]` check
        // keeps the wait going until loading ends.
        Assert.True(app.WaitFor(text => text.StartsWith("=== Consignment details") && text.Contains(number) && !text.Contains("[busy]")), app.Report());
    }

    [Fact]
    public void FollowedConsignmentsAreGroupedOpenAndCompleted()
    {
        using var app = Start();

        Follow(app, "990012345600000017");
        app.Do("back");
        Follow(app, "980012345600000031");
        app.Do("back");

        // `.` does not cross line breaks, so each number must sit on the line right under its
        // heading. "On the way" must also come before "Completed". 990…017 therefore counts as
        // open and 980…031 as completed.
        Assert.True(app.WaitFor(text => Regex.IsMatch(text, "--- On the way\n.*990012345600000017.*\n\\s*--- Completed\n.*980012345600000031")), app.Report());
    }

    [Fact]
    public void ATypedDescriptionShowsInTheList()
    {
        using var app = Start();

        Follow(app, "990012345600000017");
        app.Do($"type {app.Number("Edit description")} Bike parts");
        app.Do("back");

        // The list line joins description, product and number with ` | `, so the typed text must
        // appear in front of the number.
        Assert.True(app.WaitFor(text => text.StartsWith("=== My consignments") && text.Contains("[item] Bike parts | Parcel Priority | 990012345600000017")), app.Report());
    }

    [Fact]
    public void DetailsShowLiveTrackingAndEvents()
    {
        using var app = Start(signIn: true);

        Follow(app, "990012345600000017");
        Assert.True(app.WaitFor(text => text.Contains("Stopps bis zu Ihnen") && text.Contains("Follow live")), app.Report());
        app.Do($"tap {app.Number("[tap] Details")}");

        Assert.True(app.WaitFor(text => text.Contains("In Zustellung Bern")), app.Report());
    }

    [Fact]
    public void AnUnfollowedConsignmentLeavesTheList()
    {
        using var app = Start();

        Follow(app, "990012345600000062");
        app.Do($"tap {app.Number("Delete")}");
        // `Number` is looked up again for the second tap, so it reaches whichever "Delete" view
        // shows after the first tap.
        app.Do($"tap {app.Number("Delete")}");

        Assert.True(app.WaitFor(text => text.StartsWith("=== My consignments") && !text.Contains("990012345600000062")), app.Report());
    }

    [Fact]
    public void CustomsFeesOpenThePaymentAndTheInvoice()
    {
        using var app = Start(signIn: true);

        Follow(app, "990012345600000048");
        // The first tap hits the view numbered one before "Pay now". The file check below then
        // needs the invoice saved as Zollrechnung.pdf under the device folder's cache.
        app.Do($"tap {app.Number("Pay now") - 1}");
        app.Do($"tap {app.Number("Pay now")}");

        Assert.True(File.Exists(Path.Combine(app.DeviceFolder, "cache", "Zollrechnung.pdf")), app.Report());
        Assert.True(app.WaitFor(text => text.StartsWith("=== Pay import costs")), app.Report());
    }

    [Fact]
    public void CustomsFeesPaidSignedOutAskForTheLoginBeforeThePayment()
    {
        using var app = Start();

        Follow(app, "990012345600000048");
        app.Do($"tap {app.Number("Pay now")}", 4000);

        Assert.True(app.WaitFor(text => text.StartsWith("=== NoWayPage") && text.Contains("Login needed"), 20), app.Report());
        app.Do($"tap {app.Number("[button] Log in")}", 3000);
        Assert.True(app.WaitFor(text => text.StartsWith("=== Pay import costs") && text.Contains("Customs fee 990012345600000048")), app.Report());
    }

    [Fact]
    public void APushTopicSwitchedOnStaysOn()
    {
        using var app = Start();
        OpenTab(app, "Menu");
        app.Do($"tap {app.Number("Notifications")}");
        app.Do($"tap {app.Number("Get messages about your consignments.")}", 4000);

        // `+ 1` taps the view numbered right after the "News and offers" text. Leaving and
        // reopening Notifications makes the check read the page afresh; the regex wants `[switch
        // on]` on the following line.
        app.Do($"tap {app.Number("News and offers") + 1}");
        app.Do("back");
        app.Do($"tap {app.Number("Notifications")}");

        Assert.True(app.WaitFor(text => Regex.IsMatch(text, "News and offers.*\n.*\\[switch on\\]")), app.Report());
    }

    [Fact]
    public void FollowedConsignmentsAndAPushTopicOutliveARestart()
    {
        // Both starts share this folder, so the second start sees what the first one left.
        // `finally` removes it recursively even when an assertion fails.
        var folder = Directory.CreateTempSubdirectory("renverio-device-").FullName;
        try
        {
            // The block disposes the first app before the second one starts on the same folder.
            using (var app = Start(deviceFolder: folder))
            {
                OpenTab(app, "Menu");
                app.Do($"tap {app.Number("Notifications")}");
                app.Do($"tap {app.Number("Get messages about your consignments.")}", 4000);
                app.Do($"tap {app.Number("News and offers") + 1}");
                app.Do("back");
                OpenTab(app, "Receive");
                Follow(app, "990012345600000017");
                app.Do("back");
                Follow(app, "980012345600000031");
            }

            // The backend starts anew too, on what the first start changed; the list the app cached is
            // cleared (as Android clears an app's cache), so that the list comes from the backend.
            foreach (var cached in Directory.GetFiles(Path.Combine(folder, "cache"), "*.json", SearchOption.AllDirectories))
            {
                File.Delete(cached);
            }

            using var again = Start(deviceFolder: folder);
            // The list is opened from the "My consignments" view instead of Receive's search, so
            // both numbers must come from the stored list.
            again.Do($"tap {again.Number("My consignments")}");
            Assert.True(again.WaitFor(text => text.Contains("990012345600000017") && text.Contains("980012345600000031")), again.Report());
            again.Do("back");
            OpenTab(again, "Menu");
            again.Do($"tap {again.Number("Notifications")}");
            Assert.True(again.WaitFor(text => Regex.IsMatch(text, "News and offers.*\n.*\\[switch on\\]")), again.Report());
        }
        finally
        {
            Directory.Delete(folder, true);
        }
    }

    [Fact]
    public void ThePickupCodeAndTheConsignmentImageOpen()
    {
        using var app = Start();

        Follow(app, "990012345600000079");
        // `+ 2` taps the view two numbers past the "Handover" text. The pickup notice must then
        // show this consignment's code.
        app.Do($"tap {app.Number("Handover") + 2}");
        Assert.True(app.WaitFor(text => text.StartsWith("=== Pickup notice") && text.Contains("A4RT9KX2BM7Q")), app.Report());
        app.Do("back");
        app.Do("back");
        Follow(app, "990012345600000062");
        app.Do($"tap {app.Number("Show more")}");
        // "Show less" is only looked up after "Show more" was tapped. The tap goes to the view
        // numbered just before it.
        app.Do($"tap {app.Number("Show less") - 1}", 3000);

        Assert.True(app.WaitFor(text => text.StartsWith("=== Consignment image") && !text.Contains("[busy]")), app.Report());
    }
}
