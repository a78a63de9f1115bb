/*
 * Groups point-of-interest categories under a title key and font icon for filtering.
 */
using System.Collections.Generic;

namespace RenveRio.Mobile.Business.Models.Location;

public class FilterGroup
{
    public FilterGroupType Key { get; set; }

    public string TitleKey { get; set; }

    public string FontIcon { get; set; }

    public IReadOnlyCollection<PoiCategory> PoiCategories { get; set; } = new List<PoiCategory>();

    /// <summary>
    /// Equality and hash use Key alone, so groups sharing a key match even with different
    /// categories.
    /// </summary>
    public override bool Equals(object obj)
    {
        return obj is FilterGroup filterGroup && filterGroup.Key == Key;
    }

    public override int GetHashCode()
    {
        return Key.GetHashCode();
    }
}
