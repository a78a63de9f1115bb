namespace RenveRio.Mobile.Ui.Effects;

/// <summary>
/// This class initializes the style for the picker's border.
/// </summary>
public class BorderedPickerRoutingEffect : RoutingEffect
{
    /// <summary>
    /// Corner radius of the border.
    /// </summary>
    public static readonly BindableProperty CornerRadiusProperty =
        BindableProperty.CreateAttached("CornerRadius", typeof(int), typeof(BorderedPickerRoutingEffect), 0, propertyChanged: CornerRadiusChanged);

    /// <summary>
    /// Border thickness.
    /// </summary>
    public static readonly BindableProperty StrokeThicknessProperty =
        BindableProperty.CreateAttached("StrokeThickness", typeof(int), typeof(BorderedPickerRoutingEffect), defaultValue: 0);

    /// <summary>
    /// Border color.
    /// </summary>
    public static readonly BindableProperty ColorProperty =
        BindableProperty.CreateAttached("Color", typeof(Color), typeof(BorderedPickerRoutingEffect), Colors.Black, propertyChanged: ColorChanged);

    /// <summary>
    /// Sets the <see cref="ColorProperty"/>.
    /// </summary>
    /// <param name="view">The attached <see cref="BindableObject"/>.</param>
    /// <param name="value">The <see cref="Color"/> to set.</param>
    public static void SetColor(BindableObject view, Color value)
    {
        // Stores the colour on the view so the Android picker effect can read it during
        // ConfigureControl.
        view.SetValue(ColorProperty, value);
    }

    /// <summary>
    /// Gets the <see cref="Color"/>.
    /// </summary>
    /// <param name="view">The attached <see cref="BindableObject"/>.</param>
    /// <returns>The <see cref="Color"/>.</returns>
    public static Color GetColor(BindableObject view)
    {
        // Read by the Android effect each time it rebuilds the drawable.
        return (Color)view.GetValue(ColorProperty);
    }

    /// <summary>
    /// No work here; the platform effect reacts to this property by name in
    /// OnElementPropertyChanged.
    /// </summary>
    static void ColorChanged(BindableObject bindable, object oldValue, object newValue)
    {
    }

    /// <summary>
    /// Sets the <see cref="StrokeThicknessProperty"/>.
    /// </summary>
    /// <param name="view">The attached <see cref="BindableObject"/>.</param>
    /// <param name="value">The <see cref="int"/> to set.</param>
    public static void SetStrokeThickness(BindableObject view, int value)
    {
        // The Android effect passes this value straight to the drawable stroke width.
        view.SetValue(StrokeThicknessProperty, value);
    }

    /// <summary>
    /// Gets the <see cref="StrokeThicknessProperty"/>.
    /// </summary>
    /// <param name="view">The attached <see cref="BindableObject"/>.</param>
    /// <returns>The <see cref="int"/>.</returns>
    public static int GetStrokeThickness(BindableObject view)
    {
        // A value of 0 yields a picker with no visible stroke.
        return (int)view.GetValue(StrokeThicknessProperty);
    }

    /// <summary>
    /// Sets the <see cref="CornerRadiusProperty"/>.
    /// </summary>
    /// <param name="view">The attached <see cref="BindableObject"/>.</param>
    /// <param name="value">The <see cref="int"/> to set.</param>
    public static void SetCornerRadius(BindableObject view, int value)
    {
        // The Android effect doubles this value before applying it.
        view.SetValue(CornerRadiusProperty, value);
    }

    /// <summary>
    /// Gets the <see cref="CornerRadiusProperty"/>.
    /// </summary>
    /// <param name="view">The attached <see cref="BindableObject"/>.</param>
    /// <returns>The <see cref="int"/>.</returns>
    public static int GetCornerRadius(BindableObject view)
    {
        // Returns the unscaled radius; for example 5 becomes 10 on the drawable.
        return (int)view.GetValue(CornerRadiusProperty);
    }

    /// <summary>
    /// Empty: radius changes are only picked up when the effect is attached again.
    /// </summary>
    static void CornerRadiusChanged(BindableObject bindable, object oldValue, object newValue)
    {
    }

    /// <summary>
    /// Not referenced by any property in this class.
    /// </summary>
    static void RightGlyphChanged(BindableObject bindable, object oldValue, object newValue)
    {
    }
}
