/*
 * Builds a location model from a search result: the extent is taken over as given, and each
 * location and aggregate entry is mapped into its model type, with empty lists kept when the
 * result has none.
 */
using System.Collections.Generic;
using System.Linq;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;

namespace RenveRio.Mobile.Business.Models.Location;

public class LocationData
{
    public Extent Extent { get; set; }
    public IReadOnlyCollection<Location> Locations { get; set; } = new List<Location>();
    public IReadOnlyCollection<Aggregate> Aggregates { get; set; } = new List<Aggregate>();

    public LocationData(LocationDataDto locationData)
    {
        Extent = locationData.Extent;

        // A null collection leaves the empty default list, so callers can enumerate without null
        // checks.
        if (locationData.Locations != null)
        {
            Locations = locationData.Locations
                .Select(p => new Location(p))
                .ToList();
        }

        if (locationData.Aggregates != null)
        {
            Aggregates = locationData.Aggregates
                .Select(p => new Aggregate(p))
                .ToList();
        }
    }
}
