/*
 * Carries the location, filter names, filter group and map-span flag handed to a location search
 * page. The user's location is shown in the map span unless turned off.
 */
using RenveRio.Mobile.Business.Models.Location;
using Location = RenveRio.Mobile.Business.Models.Location.Location;

namespace RenveRio.Mobile.Business.Utilities
{
    public class LocationSearchPageParameters
    {
        public Location Location { get; set; }

        public IReadOnlyCollection<string> Filters { get; set; }

        public FilterGroupType FilterGroup { get; set; }

        public bool ShowUserLocationInMapSpan { get; set; } = true;
    }
}
