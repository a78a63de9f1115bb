/*
 * Declares an empty routing effect that adds no properties or behavior of its own.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace RenveRio.Mobile.Ui.Effects
{
    public class ClearEntryRoutingEffect : RoutingEffect
    {

    }
}
