/*
 * These tests run the address checker under Send → Find a zip code. The entries are numbered 1 zip
 * code, 2 town, 3 street and 4 house number, and results are read from the page text. Type first
 * sets the view model's CurrentFocusedField through app.Invoke and then types into the entry with
 * that number. The suggestions therefore belong to the field the test means. Each test keeps one
 * app through several searches, so the order of steps within a test matters.
 */
using RenveRio.Mobile.Ui.Pages.ZipCodeSearch;
using RenveRio.Mobile.ViewModel.Controls;
using Field = RenveRio.Mobile.ViewModel.Controls.AddressCheckerViewModel.AddressSearchField;

namespace RenveRio.Mobile.Tests.Host;

/// <summary>
/// Send → Find a zip code: the address checker completes zip, town, street and house number against the address
/// directory.
/// </summary>
[Collection("Host")]
public class ZipCodeSearchTests
{
    /// <summary>
    /// Starts the app, reaches the dashboard and opens the zip code search through Send. The caller
    /// disposes the app.
    /// </summary>
    private static HostedApp ZipCodeSearch()
    {
        var app = HostedApp.Start();
        Assert.True(app.ReachDashboard(), app.Report());
        app.Do($"tap {app.Number("Send")}");
        app.Do($"tap {app.Number("Find a zip code")}", 3000);
        return app;
    }

    /// <summary>
    /// Types into entry <paramref name="entry"/> while it has the focus, as the view tells its view model.
    /// </summary>
    private static void Type(HostedApp app, Field field, int entry, string text)
    {
        // Assumes the current page is a ZipCodeSearchPage whose ViewModel is set. If another page
        // is on top, the cast throws and the test fails.
        app.Invoke(screen => ((ZipCodeSearchPage)screen.CurrentPage!).ViewModel!.AddressCheckerViewModel.CurrentFocusedField = field);
        app.Do($"type {entry} {text}", 2500);
    }

    [Fact]
    public void ZipTownAndStreetCompleteAndABuildingIsFound()
    {
        using var app = ZipCodeSearch();

        // Typing "Zür" in the town entry must suggest "8004 Zürich". "New search" then clears the
        // form before the zip code search.
        Type(app, Field.City, 2, "Zür");
        Assert.Contains("8004 Zürich", app.Text);
        app.Do($"tap {app.Number("New search")}");

        // A known zip code is found. Tapping element 1 then fills in its town, Bern.
        Type(app, Field.ZipCode, 1, "3011");
        Assert.Contains("Address found", app.Text);
        app.Do("tap 1");
        Assert.Contains("Bern", app.Text);

        // The street suggestion carries its zip code and town in brackets. Adding the house number
        // completes a found address.
        Type(app, Field.Street, 3, "Bahnhofstr");
        Assert.Contains("Bahnhofstrasse 2a (3011 Bern)", app.Text);
        Type(app, Field.HouseNumber, 4, "2a");
        Assert.Contains("Address found", app.Text);
    }

    [Fact]
    public void APickedTownKeepsItsZipForTheStreetSearch()
    {
        using var app = ZipCodeSearch();

        Type(app, Field.City, 2, "Zür");
        // Picking the suggested town "8004 Zürich" fixes the zip code to 8004.
        app.Do($"tap {app.Number("8004 Zürich")}");
        Assert.Contains("Address found", app.Text);
        app.Do("tap 1");
        Type(app, Field.Street, 3, "Bahnhofstr");

        var text = app.Text;
        // The street search keeps the picked zip code 8004. It must not fall back to a
        // Bahnhofstrasse under 8001, and without a match it reports not found.
        Assert.DoesNotContain("(8001 Zürich)", text);
        Assert.Contains("Address not found", text);
    }

    [Fact]
    public void AnUnknownZipIsNotFoundAndAnIdleSearchSaysNothing()
    {
        using var app = ZipCodeSearch();
        // Neither the fresh page nor a reset after "New search" may show "Address not found"
        // before anything is typed.
        Assert.DoesNotContain("Address not found", app.Text);
        app.Do($"tap {app.Number("New search")}");
        Assert.DoesNotContain("Address not found", app.Text);

        Type(app, Field.ZipCode, 1, "9999");

        Assert.Contains("Address not found", app.Text);
    }
}
