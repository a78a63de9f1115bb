/*
 * Builds a round counter badge for the base button. The row returned from GetWidget holds a
 * fixed-size circle whose label shows Counter, and the row is visible only while Counter is above
 * zero. Size and colours are read once, when GetWidget runs, while Counter stays bound to this
 * control.
 */
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using RenveRio.Mobile.Ui.Resources.Styles;

namespace RenveRio.Mobile.Ui.Controls.Buttons;

public partial class BadgeButton : WidgetButton
{
    /// <summary>
    /// The badge label text and the row's visibility both bind to this value.
    /// </summary>
    [AutoBindable(DefaultValue = "0")]
    private int _counter;

    /// <summary>
    /// Sets the row height and the circle's width and height; with the default 25 the corner radius
    /// becomes 12.5, which gives a circle.
    /// </summary>
    [AutoBindable(DefaultValue = "25d")]
    private readonly double _badgeSize;

    /// <summary>
    /// Background of the badge in the light theme; when unset, the badge falls back to AccentBlue.
    /// </summary>
    [AutoBindable]
    private readonly Color _badgeColor;

    /// <summary>
    /// Background of the badge in the dark theme; when unset, the badge falls back to white.
    /// </summary>
    [AutoBindable]
    private readonly Color _badgeColorDark;

    protected override View GetWidget()
    {
        // The converter hides the whole row for a count of 0 or less, so a value of 3 shows the
        // badge and 0 hides it.
        return new HorizontalStackLayout
            {
                HeightRequest = BadgeSize,
                Children =
                {
                    new Border
                        {
                            HeightRequest = BadgeSize,
                            WidthRequest = BadgeSize,
                            StrokeShape = new RoundRectangle
                                {
                                    CornerRadius = BadgeSize / 2
                                },
                            Content =  new Label
                                {
                                    FontFamily = StyleConstants.BaseButtonFontFamily,
                                    FontSize = StyleConstants.BaseButtonFontSize,
                                    HorizontalTextAlignment = TextAlignment.Center,
                                    VerticalTextAlignment = TextAlignment.Center,
                                    TextColor = AppColors.White
                                }
                                .Bind(Label.TextProperty,
                                    nameof(Counter),
                                    source: this)
                                .AppThemeColorBinding(Label.TextColorProperty,TextColor ?? AppColors.White, TextColorDark ?? AppColors.Black)
                                
                        }
                        .AppThemeColorBinding(BackgroundColorProperty,
                            BadgeColor ?? AppColors.AccentBlue,
                            BadgeColorDark ?? AppColors.White)
                }
            }
            .Bind(IsVisibleProperty,
                nameof(Counter),
                source: this,
                convert: (int count) => count > 0);
    }
}
