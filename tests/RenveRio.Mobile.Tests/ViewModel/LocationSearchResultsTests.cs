/*
 * Checks the location search list built from locations at known distances from a fixed home point.
 * Results are sorted nearest first, locations that are closed today are dropped when only open
 * ones are requested, and a footer always ends the list. When nothing is left, a no-location entry
 * comes first.
 */
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using RenveRio.Mobile.ViewModel.Pages.LocationSearch;
using Location = RenveRio.Mobile.Business.Models.Location.Location;

namespace RenveRio.Mobile.Tests.ViewModel;

public class LocationSearchResultsTests
{
    /// <summary>
    /// Minimal result cell that only carries the location id, so the order can be compared as a
    /// list of ids.
    /// </summary>
    private sealed record Cell(string Id) : ILocationSearchResultViewModel;

    /// <summary>
    /// Places a location the given number of degrees north of home. Open-all-day means one opening
    /// period today from minute 0 to 24 × 60 = 1440; otherwise it has no opening hours at all.
    /// </summary>
    private static Location At(string id, double latitude, bool openAllDay) => new(new LocationDto
    {
        Id = id,
        Gps = new GpsDto { Latitude = 46.9 + latitude, Longitude = 7.4 },
        CalculatedOpeningHours = openAllDay
            ? [new CalculatedOpeningHoursDto { Date = DateTime.Today, OpeningHours = [new OpeningHoursDto { StartTime = 0, EndTime = 24 * 60 }] }]
            : []
    });

    [Fact]
    public void ListIsNearestFirstFiltersClosedOnRequestAndEndsWithFooter()
    {
        // Distances are measured from this static home point, which the offsets in `At` are added
        // to.
        Location.HomeLocation = new GpsDto { Latitude = 46.9, Longitude = 7.4 };
        var locations = new[] { At("far", 0.2, true), At("closed", 0.05, false), At("near", 0.1, true) };
        IReadOnlyCollection<ILocationSearchResultViewModel> Build(IEnumerable<Location> source, bool onlyOpen) =>
            LocationSearchPageViewModel.BuildResults(source, [], onlyOpen, l => new Cell(l.Id), _ => null!);

        // Sorted by offset without filtering: closed (0.05), near (0.1), far (0.2).
        Assert.Equal(["closed", "near", "far"], Build(locations, false).OfType<Cell>().Select(c => c.Id));
        // With the open-only filter, the closed location drops out and the order of the rest is
        // unchanged.
        Assert.Equal(["near", "far"], Build(locations, true).OfType<Cell>().Select(c => c.Id));
        Assert.IsType<FooterResultViewModel>(Build(locations, true).Last());

        // Only the closed location with the filter on leaves no match, yet the footer is still
        // appended after the no-location entry.
        var none = Build([locations[1]], true);
        Assert.IsType<NoLocationFoundResultViewModel>(none.First());
        Assert.IsType<FooterResultViewModel>(none.Last());
    }
}
