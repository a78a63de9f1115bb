using System.Text;
using RenveRio.Mobile.Business.Services.LocationSearch.Dto;

namespace RenveRio.Mobile.Business.Utilities;

/// <summary>
/// Distances in km and number text for screen readers.
/// </summary>
public static class LocationHelper
{
    /// <summary>
    /// Computes the distance between two GPS coordinates
    /// </summary>
    public static double CalculateDistance(GpsDto location1, GpsDto location2)
    {
        // A missing point counts as zero distance.
        if (location1 == null || location2 == null)
        {
            return 0;
        }

        // A point within 0.0001 degrees of 0,0 on both axes is treated as unknown.
        if ((Math.Abs(location1.Latitude) < 0.0001 && Math.Abs(location1.Longitude) < 0.0001) ||
            (Math.Abs(location2.Latitude) < 0.0001 && Math.Abs(location2.Longitude) < 0.0001))
        {
            return 0; // 0.0, 0.0 does not exist for a real location
        }

        const int r = 40000; // circumference of earth at sea level in km
        var location1LatitudeRadians = DegreesToRadians(location1.Latitude);
        var location1LongitudeRadians = DegreesToRadians(location1.Longitude);
        var location2LatitudeRadians = DegreesToRadians(location2.Latitude);
        var location2LongitudeRadians = DegreesToRadians(location2.Longitude);

        // Calculate absolute value of longitude difference
        var deltaLongitude = Math.Abs(location1LongitudeRadians - location2LongitudeRadians);

        // If longitude difference is more than 180 degrees, subtract it from 360 degrees
        if (deltaLongitude > Math.PI)
        {
            // Takes the shorter way round, e.g. 350 degrees becomes 10.
            deltaLongitude = (2 * Math.PI) - deltaLongitude;
        }

        // Calculate angle
        var angle = Math.Acos(Math.Clamp(Math.Sin(location2LatitudeRadians) * Math.Sin(location1LatitudeRadians) + Math.Cos(location2LatitudeRadians) * Math.Cos(location1LatitudeRadians) * Math.Cos(deltaLongitude), -1d, 1d));

        // Calculate angle as percent of total circumference and return circumference in km instead of radians
        var radius = r * angle / (2 * Math.PI);

        return radius;
    }

    /// <summary>
    /// Returns the distance between provided location array based on their order.
    /// </summary>
    public static double CalculateDistance(params GpsDto[] locations)
    {
        // Fewer than two points give 0; pairs with an unknown point add nothing.
        var distance = 0d;
        for (var i = 0; i < locations.Length - 1; i++)
        {
            var currentLocation = locations[i];
            var nextLocation = locations[i + 1];
            distance += CalculateDistance(currentLocation, nextLocation);
        }

        return distance;
    }

    private static double DegreesToRadians(double degrees)
    {
        return degrees * Math.PI / 180;
    }

    /// <summary>
    /// Returns the provided number ready to be read by an assistive accessibility technology
    /// </summary>
    public static string GetAccessibleNumber(string number)
    {
        // Comma or dot both count as separator; only the first two parts are used, and null input
        // throws.
        var numberSplit = number.Split(',', '.');
        var accessibleNumber = numberSplit[0];

        if (numberSplit.Length > 1)
        {
            // E.g. "12,34" becomes "12 {decimaltrenner} 3 4 ", so digits after the separator are
            // read one by one.
            var afterDecimalSeparator = new StringBuilder(" {decimaltrenner} ");
            var positionsAfterComma = numberSplit[1];
            for (var i = 0; i < positionsAfterComma.Length; i++)
            {
                var position = positionsAfterComma[i];
                afterDecimalSeparator.Append($"{position} ");
            }

            accessibleNumber += afterDecimalSeparator.ToString();
        }

        return accessibleNumber;
    }
}
