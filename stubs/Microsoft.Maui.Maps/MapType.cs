// Stand-in for the Microsoft.Maui.Maps package: how a map is drawn.
namespace Microsoft.Maui.Maps;

public enum MapType
{
    Street,
    Satellite,
    Hybrid
}
