/*
 * Models a latitude/longitude box, built from its corners or from a center and span, and derives
 * new boxes by scaling or recentering without changing the original.
 */
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;

namespace RenveRio.Mobile.Business.Models.Location;

public class Extent
{
    public double LatitudeFrom { get; set; }
    public double LatitudeTo { get; set; }

    public double LongitudeFrom { get; set; }

    public double LongitudeTo { get; set; }

    /// <summary>
    /// Midpoint of each axis; e.g. latitudes 10 to 20 give 15.
    /// </summary>
    public GpsDto Center => new()
    {
        Latitude = (LatitudeTo + LatitudeFrom) / 2,
        Longitude = (LongitudeTo + LongitudeFrom) / 2
    };

    public double LatitudeDegrees => LatitudeTo - LatitudeFrom;

    public double LongitudeDegrees => LongitudeTo - LongitudeFrom;

    public Extent(double latitudeFrom, double longitudeFrom, double latitudeTo, double longitudeTo)
    {
        LatitudeFrom = latitudeFrom;
        LatitudeTo = latitudeTo;
        LongitudeFrom = longitudeFrom;
        LongitudeTo = longitudeTo;
    }

    /// <summary>
    /// Splits each span evenly around the center: center latitude 50 with 2 degrees gives 49 to 51.
    /// </summary>
    public Extent(GpsDto center, double latitudeDegrees, double longitudeDegrees)
    {
        LatitudeFrom = center.Latitude - (latitudeDegrees / 2);
        LatitudeTo = center.Latitude + (latitudeDegrees / 2);
        LongitudeFrom = center.Longitude - (longitudeDegrees / 2);
        LongitudeTo = center.Longitude + (longitudeDegrees / 2);
    }

    /// <summary>
    /// Multiplies the half-spans by factor around the unchanged center; e.g. latitudes 10 to 20
    /// scaled by 2 become 5 to 25.
    /// </summary>
    public Extent Scale(double factor)
    {
        var center = Center;
        var latitudeDegrees = factor * ((LatitudeTo - LatitudeFrom) / 2);
        var longitudeDegrees = factor * ((LongitudeTo - LongitudeFrom) / 2);

        return new Extent(center.Latitude - latitudeDegrees, center.Longitude - longitudeDegrees,
            center.Latitude + latitudeDegrees, center.Longitude + longitudeDegrees);
    }

    /// <summary>
    /// Keeps both spans and shifts the box so the given point becomes its center.
    /// </summary>
    public Extent CenterMovedTo(GpsDto center)
    {
        var latitudeDegrees = (LatitudeTo - LatitudeFrom) / 2;
        var longitudeDegrees = (LongitudeTo - LongitudeFrom) / 2;

        return new Extent(center.Latitude - latitudeDegrees, center.Longitude - longitudeDegrees,
            center.Latitude + latitudeDegrees, center.Longitude + longitudeDegrees);
    }

    /// <summary>
    /// Unlike the constructor, longitude comes before latitude in each corner pair.
    /// </summary>
    public double[] ToArray()
    {
        return new[] { LongitudeFrom, LatitudeFrom, LongitudeTo, LatitudeTo };
    }
}
