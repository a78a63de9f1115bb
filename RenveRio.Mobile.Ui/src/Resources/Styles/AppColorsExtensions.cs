/*
 * Wraps a Color in a new SolidColorBrush so palette colours can fill Brush-typed properties.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace RenveRio.Mobile.Ui.Resources.Styles;

public static class AppColorsExtensions
{
    public static Brush ToBrush(this Color color)
    {
        return new SolidColorBrush(color);
    }
}
