using System.Diagnostics.CodeAnalysis;
using Microsoft.Maui.Maps;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;
using Location = Microsoft.Maui.Devices.Sensors.Location;

namespace RenveRio.Mobile.ViewModel.Extensions;

[ExcludeFromCodeCoverage]
public static class ExtentExtensions
{
    /// <summary>
    /// Keeps the extent's centre and its latitude and longitude spans in degrees unchanged; only
    /// the types differ.
    /// </summary>
    public static MapSpan ToMapSpan(this Extent extent)
    {
        return new MapSpan(
            new Location(extent.Center.Latitude, extent.Center.Longitude),
            extent.LatitudeDegrees,
            extent.LongitudeDegrees);
    }

    /// <summary>
    /// The bounding box around the location that reaches the given distance to the north, south,
    /// east and west, e.g. the search area of a radius around the user.
    /// </summary>
    public static MapSpan CalculateBoundingCoordinates(this Location center, Distance radius)
    {
        return MapSpan.FromCenterAndRadius(center, radius);
    }

    public static Extent ToExtent(this MapSpan mapSpan)
    {
        return new Extent(new GpsDto
        {
            Latitude = mapSpan.Center.Latitude,
            Longitude = mapSpan.Center.Longitude
        }, mapSpan.LatitudeDegrees, mapSpan.LongitudeDegrees);
    }

    /// <summary>
    /// Keeps the span's size but centres it on the given location instead of the span's own centre,
    /// e.g. to follow the device.
    /// </summary>
    public static Extent ToExtent(this MapSpan mapSpan, Location location)
    {
        return new Extent(new GpsDto
        {
            Latitude = location.Latitude,
            Longitude = location.Longitude
        }, mapSpan.LatitudeDegrees, mapSpan.LongitudeDegrees);
    }
}
