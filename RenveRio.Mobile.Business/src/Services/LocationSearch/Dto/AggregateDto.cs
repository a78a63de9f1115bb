/*
 * Named cluster of map locations with a key, a position and a location count.
 */
namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class AggregateDto
{
    public string Key { get; set; }
    public string Name { get; set; }
    public GpsDto Gps { get; set; }
    public int Count { get; set; }
}
