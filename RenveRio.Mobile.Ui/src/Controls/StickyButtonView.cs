/*
 * Supplies a content container with zero margin and 16 units of padding on every side.
 */
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Controls;

public class StickyButtonView : ContentView
{
    public StickyButtonView()
    {
        Margin = 0;
        Padding = 16;
    }
}
