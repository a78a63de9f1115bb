// Stand-in for the Microsoft.Maui.Controls.Maps package: the arguments of a tap on a pin.
namespace Microsoft.Maui.Controls.Maps;

public class PinClickedEventArgs : EventArgs
{
    /// <summary>Set by a handler to keep the pin's info window closed.</summary>
    public bool HideInfoWindow { get; set; }
}
