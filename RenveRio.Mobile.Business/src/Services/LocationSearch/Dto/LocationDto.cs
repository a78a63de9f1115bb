/*
 * Single location as returned by search and detail calls: identity and names, position, address,
 * per-date opening hours, products with deadlines, counters and optional extended details.
 */
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class LocationDto
{
    public string Id { get; set; }

    public string Name { get; set; }
    public string TypeName { get; set; }
    public string AdditionalName { get; set; }
    public string AccessInformation { get; set; }

    public GpsDto Gps { get; set; }

    public AddressDto Address { get; set; }

    public IReadOnlyCollection<CalculatedOpeningHoursDto> CalculatedOpeningHours { get; set; }
    public IReadOnlyCollection<ProductDto> Products { get; set; }
    public IReadOnlyCollection<CounterDto> Counters { get; set; }
    public DetailsDto Details { get; set; }
}
