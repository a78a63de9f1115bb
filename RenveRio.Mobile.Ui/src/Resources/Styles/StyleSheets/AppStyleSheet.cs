/*
 * Builds a resource dictionary of app-wide layout and shape styles. It holds one keyed
 * rounded-corner Border style plus implicit styles that give stack layouts and grids a spacing of
 * 6, switches a PostYellow on-color, borders a transparent background and round rectangles a zero
 * stroke.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;

namespace RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

public class AppStyleSheet : ResourceDictionary
{
    /// <summary>
    /// Static property initializers have already run when this constructor executes, so each Add
    /// receives a built Style, and every AppStyleSheet instance shares those same Style objects.
    /// </summary>
    public AppStyleSheet()
    {
        // Only this entry has a key, so a border gets the rounded shape only when it asks for this
        // name.
        Add("BaseRoundedBorderStyle" , BaseRoundedBorderStyle);     
        // Add(Style) without a key registers an implicit style for the target type, so every
        // StackLayout in scope gets this spacing unless it sets its own.
        Add(BaseStackLayoutStyle);                                 
        Add(BaseHorizontalStackLayoutStyle);                       
        Add(BaseVertivalStackLayoutStyle);                         
        Add(BaseGridStyle);                                         
        Add(BaseSwitchStyle);
        Add(BaseBorderStyle);
        Add(BaseRoundRectangle);
    }


    public static Style BaseRoundedBorderStyle { get; set; } = new Style<Border>(
    (Border.StrokeShapeProperty, new RoundRectangle { CornerRadius = StyleConstants.AreaBorderRadius }));
    
    /// <summary>
    /// The shadow is built from StyleConstants but never added to the dictionary, so it is reached
    /// through this property rather than by resource lookup.
    /// </summary>
    public static Shadow BaseShadow { get; } = new()
    {
        Brush   = StyleConstants.ShadowBrush,
        Offset  = StyleConstants.ShadowOffset,
        Radius  = StyleConstants.ShadowRadius,
        Opacity = StyleConstants.ShadowOpacity
    };
    
    static Style BaseStackLayoutStyle { get; set; } = new Style<StackLayout>(
        (StackBase.SpacingProperty, 6));

    static Style BaseHorizontalStackLayoutStyle { get; set; } = new Style<HorizontalStackLayout>(
        (StackBase.SpacingProperty, 6));

    static Style BaseVertivalStackLayoutStyle { get; set; } = new Style<VerticalStackLayout>(
        (StackBase.SpacingProperty, 6));

    private static Style BaseGridStyle { get; set; } = new Style<Grid>(
        (Grid.RowSpacingProperty, 6),
        (Grid.ColumnSpacingProperty, 6));

    private static Style BaseSwitchStyle { get; set; } = new Style<Switch>(
        (Switch.OnColorProperty, AppColors.PostYellow));
    
    private static Style BaseBorderStyle { get; set; } = 
        new Style<Border>((VisualElement.BackgroundColorProperty, AppColors.Transparent));

    private static Style BaseRoundRectangle { get; set; } =
        new Style<RoundRectangle>(((Shape.StrokeThicknessProperty), 0));
}
