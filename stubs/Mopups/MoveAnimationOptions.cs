// Stand-in for the Mopups package: the edges a popup can slide in from or out to.
namespace Mopups.Enums;

public enum MoveAnimationOptions
{
    Center,
    Left,
    Right,
    Top,
    Bottom
}
