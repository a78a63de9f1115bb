/*
 * A label preset with the error style, zero margin, 12 units of vertical padding, and text centred
 * both ways.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Controls;

public class ErrorLabel : Label
{
    public ErrorLabel()
    {
        this
            .Style(LabelAppStyleSheet.ErrorLabelStyle)
            .Margin(0)
            .Padding(0, 12)
            .VerticalTextAlignment(TextAlignment.Center)
            .HorizontalTextAlignment(TextAlignment.Center);

    }
}
