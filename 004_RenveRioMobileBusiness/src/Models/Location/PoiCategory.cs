namespace RenveRio.Mobile.Business.Models.Location;

/// <summary>
/// A filter of the location search, e.g. "KeyBranch": its key and the location types it stands
/// for. Categories are equal by key.
/// </summary>
public class PoiCategory
{
    public string Key { get; set; }

    public FilterGroupType Group { get; set; }

    /// <summary>
    /// The location type names the category asks the location service for.
    /// </summary>
    public IReadOnlyCollection<string> Types { get; set; } = new List<string>();

    public override bool Equals(object obj) => obj is PoiCategory other && other.Key == Key;

    public override int GetHashCode() => Key?.GetHashCode() ?? 0;

    public override string ToString() => Key;
}
