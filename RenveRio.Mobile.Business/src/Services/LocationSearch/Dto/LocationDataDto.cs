/*
 * Map query result holding individual locations, aggregates and the extent they cover.
 */
using System.Linq;
using RenveRio.Mobile.Business.Models.Location;
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class LocationDataDto
{
    public IReadOnlyCollection<LocationDto> Locations { get; set; }
    public IReadOnlyCollection<AggregateDto> Aggregates { get; set; }
    public Extent Extent { get; set; }

    /// <summary>
    /// Appends the other result's non-null lists into new lists. This object's matching list must
    /// itself be non-null, because Concat rejects a null source. Extent stays unchanged.
    /// </summary>
    public void Add(LocationDataDto locationDataDto)
    {
        if (locationDataDto.Locations is not null)
        {
            Locations = Locations.Concat(locationDataDto.Locations).ToList();
        }
        
        if (locationDataDto.Aggregates is not null)
        {
            Aggregates = Aggregates.Concat(locationDataDto.Aggregates).ToList();
        }
    }
}
