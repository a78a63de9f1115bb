namespace RenveRio.Mobile.Business.Models.Location;

/// <summary>
/// A filter of the location search: the location types it stands for, under a translated title.
/// Categories are equal by Key.
/// </summary>
public class PoiCategory
{
    /// <summary>
    /// Names the category, e.g. "KeyBranch"; deep links and presets refer to categories by key.
    /// </summary>
    public string Key { get; set; }

    /// <summary>
    /// Translation key of the title.
    /// </summary>
    public string TitleKey { get; set; }

    /// <summary>
    /// The location type codes the category selects, e.g. "001PST".
    /// </summary>
    public IReadOnlyCollection<string> Types { get; set; } = new List<string>();

    public override bool Equals(object obj)
    {
        return obj is PoiCategory poiCategory && poiCategory.Key == Key;
    }

    public override int GetHashCode()
    {
        return Key?.GetHashCode() ?? 0;
    }
}
