/*
 * A map control that opens on a fixed region and exposes a two-way bindable span, so setting the
 * span moves the visible map there.
 */
using Maui.BindableProperty.Generator.Core;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Maps;
using Microsoft.Maui.Controls.Maps;
using Map = Microsoft.Maui.Controls.Maps.Map;

namespace RenveRio.Mobile.Ui.Controls.Maps;

public partial class CustomMap : Map
{
    /// <summary>
    /// The generator turns this field into a bindable property that defaults to the shared span and
    /// calls OnCurrentRegionChanged on each change.
    /// </summary>
    [AutoBindable(DefaultValue = "_swissMapSpan", DefaultBindingMode = "TwoWay", OnChanged = nameof(OnCurrentRegionChanged))]
    private MapSpan _mapSpan;

    private static MapSpan _swissMapSpan = MapSpan.FromCenterAndRadius(new Location(46.8234452, 8.2445510), new Distance(180000));

    public CustomMap() : base(_swissMapSpan)
    {
        
    }
    public PoiVisibility PoiVisibility { get; set; } = PoiVisibility.ALL;

    private void OnCurrentRegionChanged(MapSpan newValue)
    {
        // A null span is ignored, which leaves the map where it is.
        if (newValue != null)
        {
            MoveToRegion(newValue);
        }
    }
}
