/*
 * A check box drawn as two borders of the same size stacked in column 0 of a grid: a filled one
 * with a checkmark icon that shows while IsChecked is true, and an empty outlined one that shows
 * while it is false. Tapping the grid flips IsChecked and plays a click haptic. The AutoBindable
 * attribute builds the IsChecked bindable property from the _isChecked field, and it binds two-way
 * by default, so a bound source sees each tap.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using Maui.BindableProperty.Generator.Core;
using RenveRio.Mobile.Ui.Extensions;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Devices;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

public partial class CheckBox : ContentView
{
    /// <summary>
    /// BindableProperty for IsChecked.
    /// </summary>
    [AutoBindable(
        DefaultBindingMode = "TwoWay")]
    private readonly bool _isChecked;

    public CheckBox()
    {
        // Both borders share one cell with the same size, stroke thickness and corner radius, so
        // they cover the same spot. Their visibility bindings are exact opposites, so exactly one
        // of them shows at a time. Each binding reads IsChecked from this control itself (source:
        // this), not from the BindingContext.
        Content = new Grid
        {
            Children =
            {
                new Border
                {
                    // This is the checked state: its background colour comes from a pair of light
                    // and dark constants and follows the app theme. The unchecked border below
                    // shows only a theme-dependent stroke.
                    StrokeThickness = StyleConstants.ModernCheckBoxCheckmarkBorderThickness,
                    VerticalOptions = LayoutOptions.Start,
                    HeightRequest = StyleConstants.ModernCheckBoxCheckmarkSize,
                    WidthRequest = StyleConstants.ModernCheckBoxCheckmarkSize,
                    StrokeShape = new RoundRectangle
                    {
                        CornerRadius = StyleConstants.ModernCheckBoxCornerRadius
                    },
                    Content = new Grid
                    {
                        HorizontalOptions = LayoutOptions.Fill,
                        VerticalOptions = LayoutOptions.Fill,
                        Children =
                        {
                            new PostIcon
                            {
                                Glyph = "N",
                                GlyphColor = StyleConstants.ModernCheckBoxCheckmarkGlyphColor,
                                GlyphColorDark = StyleConstants.ModernCheckBoxCheckmarkGlyphColorDark,
                                GlyphSize = StyleConstants.ModernCheckBoxCheckmarkGlyphSize,
                                HorizontalOptions = LayoutOptions.Center,
                                VerticalOptions = LayoutOptions.Center
                            }
                        }
                    }
                }
                    .Bind(IsVisibleProperty, getter: static (CheckBox self) => self.IsChecked, source: this)
                    .Column(0)
                    .AppThemeColorBinding
                    (
                        BackgroundColorProperty,
                        StyleConstants.ModernCheckBoxCheckmarkCheckedBackgroundColor,
                        StyleConstants.ModernCheckBoxCheckmarkCheckedBackgroundColorDark
                    ),
                new Border
                {
                    StrokeThickness = StyleConstants.ModernCheckBoxCheckmarkBorderThickness,
                    VerticalOptions = LayoutOptions.Start,
                    HeightRequest = StyleConstants.ModernCheckBoxCheckmarkSize,
                    WidthRequest = StyleConstants.ModernCheckBoxCheckmarkSize,
                    StrokeShape = new RoundRectangle
                    {
                        CornerRadius = StyleConstants.ModernCheckBoxCornerRadius
                    }
                }
                    .Bind(IsVisibleProperty, getter: static (CheckBox self) => self.IsChecked, converter: new InvertedBoolConverter(), source: this)
                    .Column(0)
                    .AppThemeBinding
                    (
                        Border.StrokeProperty,
                        StyleConstants.ModernCheckBoxBorderColor.ToBrush(),
                        StyleConstants.ModernCheckBoxBorderColorDark.ToBrush()
                    )
            }
        }
            .SetAccessibilityIsButton(true)
            .SetAccessibilityIsInAccessibleTree(true)
            .TapGesture(IsCheckedChanged);
    }

    /// <summary>
    /// This runs on every tap on the grid. Because it is virtual, a subclass can replace it; an
    /// override that does not call the base loses both the toggle and the haptic.
    /// </summary>
    protected virtual void IsCheckedChanged()
    {
        // Setting IsChecked switches which border is visible and, through the two-way default,
        // writes the new value back to any bound source. For example, a tap while IsChecked is
        // false shows the checkmark border and sets the source to true.
        IsChecked = !IsChecked;
        HapticFeedback.Perform(HapticFeedbackType.Click);
    }
}
