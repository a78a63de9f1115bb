// Stand-in for the Microsoft.Maui.Maps package: the region a map shows.
using Microsoft.Maui.Devices.Sensors;

namespace Microsoft.Maui.Maps;

/// <summary>
/// A region given by its centre and its height and width in degrees of latitude and longitude.
/// </summary>
public sealed class MapSpan : IEquatable<MapSpan>
{
    /// <summary>Mean earth radius in kilometres.</summary>
    private const double EarthRadiusKm = 6371.0;

    /// <summary>About one metre of latitude: no span is smaller.</summary>
    private const double MinimumRangeDegrees = 0.001 / 111.0;

    private static readonly double EarthCircumferenceKm = 2 * Math.PI * EarthRadiusKm;

    /// <summary>
    /// The spans are clamped to at least about a metre, and to 90 degrees of latitude and 180 of
    /// longitude.
    /// </summary>
    public MapSpan(Location center, double latitudeDegrees, double longitudeDegrees)
    {
        Center = center;
        LatitudeDegrees = Math.Min(Math.Max(latitudeDegrees, MinimumRangeDegrees), 90.0);
        LongitudeDegrees = Math.Min(Math.Max(longitudeDegrees, MinimumRangeDegrees), 180.0);
    }

    public Location Center { get; }

    /// <summary>The height of the region in degrees of latitude.</summary>
    public double LatitudeDegrees { get; }

    /// <summary>The width of the region in degrees of longitude.</summary>
    public double LongitudeDegrees { get; }

    /// <summary>Half the smaller side of the region, as a distance on the ground.</summary>
    public Distance Radius
    {
        get
        {
            var heightKm = LatitudeDegrees / 360.0 * EarthCircumferenceKm;
            var widthKm = LongitudeDegrees / 360.0 * LatitudeCircumferenceKm(Center);
            return Distance.FromKilometers(Math.Min(heightKm, widthKm) / 2);
        }
    }

    /// <summary>
    /// The region around <paramref name="center"/> that reaches <paramref name="radius"/> to the
    /// north, south, east and west: a degree of longitude gets shorter away from the equator, so
    /// the same radius spans more degrees of longitude there.
    /// </summary>
    public static MapSpan FromCenterAndRadius(Location center, Distance radius)
    {
        var latitudeDegrees = 2 * radius.Kilometers / EarthCircumferenceKm * 360.0;
        var longitudeDegrees = 2 * radius.Kilometers / LatitudeCircumferenceKm(center) * 360.0;
        return new MapSpan(center, latitudeDegrees, longitudeDegrees);
    }

    public bool Equals(MapSpan? other) =>
        other is not null
        && Center.Latitude.Equals(other.Center.Latitude)
        && Center.Longitude.Equals(other.Center.Longitude)
        && LatitudeDegrees.Equals(other.LatitudeDegrees)
        && LongitudeDegrees.Equals(other.LongitudeDegrees);

    public override bool Equals(object? obj) => obj is MapSpan other && Equals(other);

    public override int GetHashCode() =>
        HashCode.Combine(Center.Latitude, Center.Longitude, LatitudeDegrees, LongitudeDegrees);

    public static bool operator ==(MapSpan? left, MapSpan? right) => left?.Equals(right) ?? right is null;

    public static bool operator !=(MapSpan? left, MapSpan? right) => !(left == right);

    /// <summary>The length of the circle of latitude through <paramref name="position"/>.</summary>
    private static double LatitudeCircumferenceKm(Location position) =>
        EarthCircumferenceKm * Math.Cos(position.Latitude * Math.PI / 180.0);
}
