/*
 * Wraps a location-search aggregate and adds a distance from a home position that every instance
 * shares.
 */
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Models.Location;

public class Aggregate : AggregateDto, ILocationObject
{
    /// <summary>
    /// Static, so changing it changes Distance for every aggregate; it defaults to 0,0.
    /// </summary>
    public static GpsDto HomeLocation { get; set; } = new GpsDto { Latitude = 0, Longitude = 0 };

    public double Distance => LocationHelper.CalculateDistance(Gps, HomeLocation);

    public Aggregate(AggregateDto aggregate)
    {
        Key = aggregate.Key;
        Name = aggregate.Name;
        Gps = aggregate.Gps;
        Count = aggregate.Count;
    }
}
