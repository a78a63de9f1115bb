namespace RenveRio.Mobile.Ui.Effects;

/// <summary>
/// This class initializes the style for the entry's border.
/// </summary>
public class BorderedEntryRoutingEffect : RoutingEffect
{
    /// <summary>
    /// Corner radius of the border.
    /// </summary>
    public static readonly BindableProperty CornerRadiusProperty =
        BindableProperty.CreateAttached("CornerRadius", typeof(int), typeof(BorderedEntryRoutingEffect), 0 , propertyChanged: CornerRadiusChanged);

    /// <summary>
    /// Border thickness.
    /// </summary>
    public static readonly BindableProperty StrokeThicknessProperty =
        BindableProperty.CreateAttached("StrokeThickness", typeof(int), typeof(BorderedEntryRoutingEffect), defaultValue: 0);

    /// <summary>
    /// Border color.
    /// </summary>
    public static readonly BindableProperty ColorProperty =
        BindableProperty.CreateAttached("Color", typeof(Color), typeof(BorderedEntryRoutingEffect), Colors.Black, propertyChanged: ColorChanged);

    /// <summary>
    /// Visibility of the border.
    /// </summary>
    public static readonly BindableProperty HasBorderProperty =
         BindableProperty.CreateAttached("HasBorder", typeof(bool), typeof(BorderedEntryRoutingEffect), true, propertyChanged: HasBorderChanged);

    /// <summary>
    /// Sets the <see cref="ColorProperty"/>.
    /// </summary>
    /// <param name="view">The attached <see cref="BindableObject"/>.</param>
    /// <param name="value">The <see cref="Color"/> to set.</param>
    public static void SetColor(BindableObject view, Color value)
    {
        // The value is stored on the view itself, so each entry keeps its own border colour; the
        // default is black.
        view.SetValue(ColorProperty, value);
    }

    /// <summary>
    /// Gets the <see cref="Color"/>.
    /// </summary>
    /// <param name="view">The attached <see cref="BindableObject"/>.</param>
    /// <returns>The <see cref="Color"/>.</returns>
    public static Color GetColor(BindableObject view)
    {
        // The cast assumes the stored value is a Color, which holds for any value set through
        // SetColor.
        return (Color)view.GetValue(ColorProperty);
    }

    /// <summary>
    /// Changing the colour does nothing here; effects that redraw on colour changes watch the
    /// property themselves.
    /// </summary>
    static void ColorChanged(BindableObject bindable, object oldValue, object newValue)
    {
    }

    /// <summary>
    /// Empty handler: toggling HasBorder alone triggers no redraw from this class.
    /// </summary>
    static void HasBorderChanged(BindableObject bindable, object oldValue, object newValue)
    {
    }

    /// <summary>
    /// Sets the <see cref="HasBorderProperty"/>.
    /// </summary>
    /// <param name="view">The attached <see cref="BindableObject"/>.</param>
    /// <param name="value">The <see cref="bool"/> to set.</param>
    public static void SetHasBorder(BindableObject view, bool value)
    {
        // HasBorder defaults to true, so a border is expected unless it is switched off.
        view.SetValue(HasBorderProperty, value);
    }

    /// <summary>
    /// Gets the <see cref="HasBorderProperty"/>.
    /// </summary>
    /// <param name="view">The attached <see cref="BindableObject"/>.</param>
    /// <returns>The <see cref="bool"/>.</returns>
    public static bool GetHasBorder(BindableObject view)
    {
        // Cast to bool is valid because the property is declared with type bool.
        return (bool)view.GetValue(HasBorderProperty);
    }

    /// <summary>
    /// Sets the <see cref="StrokeThicknessProperty"/>.
    /// </summary>
    /// <param name="view">The attached <see cref="BindableObject"/>.</param>
    /// <param name="value">The <see cref="int"/> to set.</param>
    public static void SetStrokeThickness(BindableObject view, int value)
    {
        // Thickness defaults to 0, which gives no visible stroke until a value is set.
        view.SetValue(StrokeThicknessProperty, value);
    }

    /// <summary>
    /// Gets the <see cref="StrokeThicknessProperty"/>.
    /// </summary>
    /// <param name="view">The attached <see cref="BindableObject"/>.</param>
    /// <returns>The <see cref="int"/>.</returns>
    public static int GetStrokeThickness(BindableObject view)
    {
        // The value is an int, so fractional thicknesses cannot be expressed.
        return (int)view.GetValue(StrokeThicknessProperty);
    }

    /// <summary>
    /// Sets the <see cref="CornerRadiusProperty"/>.
    /// </summary>
    /// <param name="view">The attached <see cref="BindableObject"/>.</param>
    /// <param name="value">The <see cref="int"/> to set.</param>
    public static void SetCornerRadius(BindableObject view, int value)
    {
        // Radius defaults to 0, giving square corners.
        view.SetValue(CornerRadiusProperty, value);
    }

    /// <summary>
    /// Gets the <see cref="CornerRadiusProperty"/>.
    /// </summary>
    /// <param name="view">The attached <see cref="BindableObject"/>.</param>
    /// <returns>The <see cref="int"/>.</returns>
    public static int GetCornerRadius(BindableObject view)
    {
        // The raw radius is returned; any scaling is left to the platform code.
        return (int)view.GetValue(CornerRadiusProperty);
    }

    /// <summary>
    /// Empty handler: changing the radius after attach does not redraw from this class.
    /// </summary>
    static void CornerRadiusChanged(BindableObject bindable, object oldValue, object newValue)
    {
    }
}
