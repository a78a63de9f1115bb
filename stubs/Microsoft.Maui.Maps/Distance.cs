// Stand-in for the Microsoft.Maui.Maps package: a distance on the ground.
namespace Microsoft.Maui.Maps;

/// <summary>A distance, kept in metres.</summary>
public readonly struct Distance : IEquatable<Distance>
{
    private const double MetersPerKilometer = 1000.0;

    public Distance(double meters)
    {
        Meters = meters;
    }

    public double Meters { get; }

    public double Kilometers => Meters / MetersPerKilometer;

    /// <summary>
    /// Negative values are kept here, unlike MAUI, whose FromMeters and FromKilometers turn a
    /// negative distance into zero.
    /// </summary>
    public static Distance FromMeters(double meters) => new(meters);

    public static Distance FromKilometers(double kilometers) => new(kilometers * MetersPerKilometer);

    public bool Equals(Distance other) => Meters.Equals(other.Meters);

    public override bool Equals(object? obj) => obj is Distance other && Equals(other);

    public override int GetHashCode() => Meters.GetHashCode();

    public static bool operator ==(Distance left, Distance right) => left.Equals(right);

    public static bool operator !=(Distance left, Distance right) => !left.Equals(right);
}
