// Stand-in for the Microsoft.Maui.Controls.Maps package: a marker at a place on the map.
using Microsoft.Maui.Devices.Sensors;

namespace Microsoft.Maui.Controls.Maps;

/// <summary>A marker with a label at a <see cref="Location"/>.</summary>
public class Pin : Element
{
    public static readonly BindableProperty LabelProperty = BindableProperty.Create(
        nameof(Label), typeof(string), typeof(Pin), default(string));

    public static readonly BindableProperty LocationProperty = BindableProperty.Create(
        nameof(Location), typeof(Location), typeof(Pin), default(Location));

    /// <summary>Raised when the marker is tapped.</summary>
    public event EventHandler<PinClickedEventArgs>? MarkerClicked;

    public string Label
    {
        get => (string)GetValue(LabelProperty);
        set => SetValue(LabelProperty, value);
    }

    public Location Location
    {
        get => (Location)GetValue(LocationProperty);
        set => SetValue(LocationProperty, value);
    }

    /// <summary>The id of the marker the map drew for this pin.</summary>
    public object? MarkerId { get; set; }

    /// <summary>
    /// A tap on the marker: raises <see cref="MarkerClicked"/> and returns whether a handler asked
    /// to keep the info window closed.
    /// </summary>
    public bool SendMarkerClick()
    {
        var args = new PinClickedEventArgs();
        MarkerClicked?.Invoke(this, args);
        return args.HideInfoWindow;
    }
}
