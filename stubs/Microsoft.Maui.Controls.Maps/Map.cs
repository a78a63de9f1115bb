// Stand-in for the Microsoft.Maui.Controls.Maps package: a view showing a region of a map with pins.
using System.Collections.ObjectModel;
using System.Collections.Specialized;

using Microsoft.Maui.Maps;

namespace Microsoft.Maui.Controls.Maps;

/// <summary>
/// A map view. No map is drawn here, so the region shown is the one last moved to:
/// <see cref="MoveToRegion"/> sets <see cref="VisibleRegion"/>. Pins become logical children, so
/// they share the map's binding context.
/// </summary>
public class Map : View
{
    public static readonly BindableProperty MapTypeProperty = BindableProperty.Create(
        nameof(MapType), typeof(MapType), typeof(Map), MapType.Street);

    public static readonly BindableProperty IsShowingUserProperty = BindableProperty.Create(
        nameof(IsShowingUser), typeof(bool), typeof(Map), false);

    private readonly ObservableCollection<Pin> _pins = [];
    private readonly List<Pin> _attached = [];

    public Map()
    {
        _pins.CollectionChanged += OnPinsChanged;
    }

    /// <summary>A map that starts at <paramref name="region"/>.</summary>
    public Map(MapSpan region)
        : this()
    {
        MoveToRegion(region);
    }

    public MapType MapType
    {
        get => (MapType)GetValue(MapTypeProperty);
        set => SetValue(MapTypeProperty, value);
    }

    /// <summary>Whether the device's position is marked on the map.</summary>
    public bool IsShowingUser
    {
        get => (bool)GetValue(IsShowingUserProperty);
        set => SetValue(IsShowingUserProperty, value);
    }

    public IList<Pin> Pins => _pins;

    /// <summary>The region the map shows.</summary>
    public MapSpan? VisibleRegion { get; private set; }

    /// <summary>Shows <paramref name="mapSpan"/>.</summary>
    public void MoveToRegion(MapSpan mapSpan)
    {
        ArgumentNullException.ThrowIfNull(mapSpan);
        if (mapSpan.Equals(VisibleRegion))
        {
            return;
        }

        OnPropertyChanging(nameof(VisibleRegion));
        VisibleRegion = mapSpan;
        OnPropertyChanged(nameof(VisibleRegion));
    }

    private void OnPinsChanged(object? sender, NotifyCollectionChangedEventArgs e)
    {
        foreach (var pin in _attached.Except(_pins).ToList())
        {
            _attached.Remove(pin);
            RemoveLogicalChild(pin);
        }

        foreach (var pin in _pins.Except(_attached).ToList())
        {
            _attached.Add(pin);
            AddLogicalChild(pin);
        }
    }
}
