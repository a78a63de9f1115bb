/*
 * Draws an outlined, circular info icon whose size follows the bindable GlyphSize. GlyphSize sets
 * the inner icon's size, and the border's height and width are 1.3 times it. The corner radius is
 * half the border's height, so the outline is a circle: 18 gives a 23.4 square with radius 11.7.
 * The stroke colour switches between a light and a dark theme value.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.Ui.Resources.Styles;

namespace RenveRio.Mobile.Ui.Controls;

public partial class InfoIconView : ContentView
{
    /// <summary>
    /// AutoBindable generates the bindable GlyphSize property from this field, defaulting to 18.
    /// </summary>
    [AutoBindable(DefaultValue = "18d")] private readonly double _glyphSize;

    public InfoIconView(IServiceProvider serviceProvider)
    {
        // Used only for the accessible description set on the border.
        var translationService = serviceProvider.GetRequiredService<RenveRio.Mobile.Business.Abstraction.ITranslationService>();

        Content = new Border
        {
            StrokeThickness = 1.5,
            Margin = new Thickness(0),
            VerticalOptions = LayoutOptions.Center,
            StrokeShape = new RoundRectangle().Assign(out var strokeShape),
            Content = new PostIcon
                {
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions   = LayoutOptions.Center,
                    Glyph             = "Ī"
                   }
                .Bind(
                    PostIcon.GlyphSizeProperty,
                    nameof(GlyphSize),
                    source: this),
        }
        .Assign(out var theBorder)
        .AppThemeBinding(Border.StrokeProperty,
            StyleConstants.LabelColorDisabled.ToBrush(),
            StyleConstants.LabelColorDisabledDark.ToBrush())
        .Bind(Border.HeightRequestProperty,
            new List<BindingBase> { new Binding(nameof(GlyphSize), source: this) },
            new MultiMathExpressionConverter(),
            "x0 * 1.3")
        .Bind(Border.WidthRequestProperty,
            new List<BindingBase> { new Binding(nameof(GlyphSize), source: this) },
            new MultiMathExpressionConverter(),
            "x0 * 1.3")
        .SemanticDescription(translationService.Translate("InfoIconAccessibility"));
        // Puts the border itself in the accessibility tree, so screen readers announce its
        // description.
        theBorder.AutomationIsInAccessibleTree(true);

        // Bound to the border's HeightRequest rather than to GlyphSize, so the radius tracks the
        // computed height. The shape and border were captured with Assign so this binding can be
        // made after construction.
        strokeShape.Bind(RoundRectangle.CornerRadiusProperty,
            new List<BindingBase> { new Binding(nameof(theBorder.HeightRequest), source: theBorder) },
            new MultiMathExpressionConverter(),
            "x0 / 2");
    }
}
