/*
 * These tests drive the whole app from the outside, as a user would. Each test starts a HostedApp,
 * either through Dashboard or with its own options, and disposes it when the test ends. Steps are
 * text commands passed to app.Do: "tap N", where N is the number app.Number finds for a label on
 * screen, "type 1 …", "back" and "open …". Results are checked against app.Text or awaited with
 * WaitFor. app.Report() is the failure message, so a failed step shows the screen it stopped on.
 */
using Microsoft.Maui.Devices.Sensors;

namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// Finding a location as a new user: the dashboard's widget, the location search, its details and favourites.
/// The device stands in Bern.
/// </summary>
[Collection("Host")]
public class LocationTests
{
    /// <summary>
    /// Starts the app with its default options and fails the test at once if the dashboard never
    /// comes up. The caller owns the returned app and must dispose it.
    /// </summary>
    private static HostedApp Dashboard()
    {
        var app = HostedApp.Start();
        Assert.True(app.ReachDashboard(), app.Report());
        return app;
    }

    /// <summary>
    /// Opens the location search's list and searches the place.
    /// </summary>
    private static void Search(HostedApp app, string place, string expected)
    {
        // The order matters: the search opens first, then its List view, then the place is typed
        // into entry 1, the search field on that view.
        app.Do($"tap {app.Number("Location search")}", 3000);
        app.Do($"tap {app.Number("List")}");
        app.Do($"type 1 {place}");
        // The helper fails the calling test unless the expected result text shows up.
        Assert.True(app.WaitFor(text => text.Contains(expected)), app.Report());
    }

    [Fact]
    public void NearbyListsTheNearestLocationOnceLocationIsShared()
    {
        // The nearby widget offers "Open location settings" until location is shared, so the test
        // waits for that button before tapping it.
        using var app = Dashboard();
        Assert.True(app.WaitFor(text => text.Contains("Open location settings")), app.Report());

        app.Do($"tap {app.Number("[tap] Open location settings")}");

        // Once location is shared, the nearest location to the device's default position must be
        // listed.
        Assert.True(app.WaitFor(text => text.Contains("Briefeinwurf Bern Zytglogge")), app.Report());
    }

    [Fact]
    public void ReceiveNamesTheNearestBranchInZurich()
    {
        // These coordinates put the device in Zürich instead of the default position, so the
        // nearest branch has to change to match.
        using var app = HostedApp.Start(location: new Location(47.378, 8.54));
        Assert.True(app.ReachDashboard(), app.Report());
        app.Do($"tap {app.Number("Receive")}", 3000);
        app.Do($"tap {app.Number("Locations nearby")}", 3000);

        app.Do($"tap {app.Number("[tap] Open location settings")}");

        Assert.True(app.WaitFor(text => text.Contains("Nearest branch Zürich Sihlpost")), app.Report());
    }

    [Fact]
    public void SearchByPlaceListsItsLocationsWithoutError()
    {
        using var app = Dashboard();

        Search(app, "Zürich", "Zürich Sihlpost");

        // A Zürich search must not also list a Bern location, and the search must not log any app
        // error.
        Assert.DoesNotContain("Bern Bahnhof", app.Text);
        Assert.Empty(app.Errors);
    }

    [Fact]
    public void AFilterNarrowsTheList()
    {
        using var app = Dashboard();
        Search(app, "Bern", "DalmeNix 24 Bern Bahnhof");

        app.Do($"tap {app.Number("Filters")}");
        app.Do($"tap {app.Number("Location types")}");
        // Inside Location types, element 1 is tapped, then the element numbered one past the
        // "DalmeNix 24" label. The screen lists that element directly after the label.
        app.Do("tap 1");
        app.Do($"tap {app.Number("DalmeNix 24") + 1}");
        app.Do($"tap {app.Number("OK")}", 3000);

        // After the filter, the plain Bern Bahnhof entry stays and the DalmeNix 24 entry at the
        // same place is gone.
        Assert.Contains("Bern Bahnhof", app.Text);
        Assert.DoesNotContain("DalmeNix 24 Bern Bahnhof", app.Text);
    }

    [Fact]
    public void DetailsShowOpeningHoursAndServicesAndAFavouriteAppearsUnderFavourites()
    {
        using var app = Dashboard();
        Search(app, "Bern", "Bern Bahnhof");

        app.Do($"tap {app.Number("Bern Bahnhof | Bahnhofplatz")}", 3000);
        app.Do($"tap {app.Number("All opening hours")}");
        Assert.Contains("Friday", app.Text);
        // "01.01.0001" is how DateTime.MinValue prints in this date format. Its absence shows that
        // no opening-hours row was left with an unset date.
        Assert.DoesNotContain("01.01.0001", app.Text);
        app.Do($"tap {app.Number("Last acceptance")}");
        Assert.Contains("18:00", app.Text);
        app.Do($"tap {app.Number("Services")}");
        Assert.Contains("PickPost", app.Text);

        app.Do($"tap {app.Number("Save as favourite")}");
        // Two back steps leave the details before Favourites is opened from the page underneath.
        app.Do("back");
        app.Do("back", 3000);
        app.Do($"tap {app.Number("Favourites")}", 3000);

        // The saved favourite must be listed with its name and street address.
        Assert.True(app.WaitFor(text => text.Contains("Bern Bahnhof Bahnhofplatz 10")), app.Report());
    }

    [Fact]
    public void ReceivesSelfServiceCardShowsATerminal()
    {
        using var app = Dashboard();
        // Location is shared first on the dashboard. Only then is the path Receive → Locations
        // nearby → Self-service locations followed.
        Assert.True(app.WaitFor(text => text.Contains("Open location settings")), app.Report());
        app.Do($"tap {app.Number("[tap] Open location settings")}");
        app.Do($"tap {app.Number("Receive")}");
        app.Do($"tap {app.Number("Locations nearby")}", 3000);

        app.Do($"tap {app.Number("Self-service locations")}", 3000);

        // The self-service card must name the nearest terminal to the device's default position.
        Assert.True(app.WaitFor(text => text.Contains("Nearest DalmeNix 24 DalmeNix 24 Bern")), app.Report());
    }

    [Fact]
    public void ADeepLinkOpensTheLocation()
    {
        using var app = Dashboard();

        // The custom-scheme link goes straight to one location by its ID. Switching to List makes
        // its name readable in the screen text.
        app.Do("open sellevex://location/8001-PM-01", 3000);
        app.Do($"tap {app.Number("List")}");

        Assert.True(app.WaitFor(text => text.Contains("DalmeNix 24 Zürich HB")), app.Report());
    }
}
