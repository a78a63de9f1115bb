/*
 * Shows text centred in black inside a yellow, rounded box. The Text property generated from _text
 * is bound into the inner label, so setting Text on the view updates what is shown.
 */
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Controls;

public partial class InfoLabelView : ContentView
{
    /// <summary>
    /// AutoBindable generates the bindable Text property from this field.
    /// </summary>
    [AutoBindable] private readonly string _text;

    public InfoLabelView()
    {
        // The background and text colours are set directly instead of through theme bindings, so
        // they stay the same in light and dark themes.
        Content = new NoAnimationBorder
        {
            Padding = new Thickness(16),
            StrokeShape = new RoundRectangle
            {
                CornerRadius = StyleConstants.SegmentedButtonsCornerRadius
            },
            BackgroundColor = AppColors.PostYellow,

            Content = new Label
                {
                    Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                    TextColor = AppColors.Black,
                    HorizontalTextAlignment = TextAlignment.Center
                }
                .Bind(Label.TextProperty, nameof(Text), source: this)
        };
    }
}
