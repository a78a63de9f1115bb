namespace RenveRio.Mobile.Business.Models.Location;

/// <summary>
/// The query of a map search (ILocationSearchService.GetMapLocationsAsync): the visible extent, the
/// location types and how the server clusters the result. ZoomOnAggregateAsync changes Extent in place.
/// </summary>
public class MapLocationsParameters
{
    public IEnumerable<string> Types { get; set; }

    public Extent Extent { get; set; }

    /// <summary>
    /// Most locations the server returns before it aggregates.
    /// </summary>
    public int MaxPOIs { get; set; }

    public int ClusterDist { get; set; }

    public int AggLevel { get; set; }

    /// <summary>
    /// Only locations open at this time, as the server's time text; null for any.
    /// </summary>
    public string OpenAt { get; set; }

    public int LodLevel { get; set; }
}
