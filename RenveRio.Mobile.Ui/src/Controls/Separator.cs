/*
 * Draws a one-unit-high, full-width line whose background colour follows the app's light or dark
 * theme.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Resources.Styles;

namespace RenveRio.Mobile.Ui.Controls;

public class Separator : Grid
{
    public Separator()
    {
        HeightRequest = 1;
        VerticalOptions = LayoutOptions.Center;
        HorizontalOptions = LayoutOptions.Fill;
        Margin = new Thickness(0);

        this.AppThemeColorBinding(BackgroundColorProperty, StyleConstants.SeparatorColor, StyleConstants.SeparatorColorDark);
    }
}
