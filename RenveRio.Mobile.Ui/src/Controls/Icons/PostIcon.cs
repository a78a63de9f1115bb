/*
 * Draws one font-icon glyph as an image. The FontImageSource gets its glyph and size through
 * bindings to this control's own bindable properties. It gets its color from an app-theme binding
 * that SetColorBinding sets in the constructor and again whenever a color property or IsEnabled
 * changes.
 */
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using RenveRio.Mobile.Ui.Resources.Styles;

namespace RenveRio.Mobile.Ui.Controls.Icons;

public partial class PostIcon : Image
{
    public PostIcon()
    {
        // The initial values are copied in and then bound with this control as the source, so
        // later Glyph or GlyphSize changes reach the image source.
        Source = new FontImageSource()
            {
                Glyph = Glyph,
                Size = GlyphSize,
                FontFamily = StyleConstants.IconFontFamily
            }
            .Bind(FontImageSource.GlyphProperty, nameof(Glyph), source: this)
            .Bind(FontImageSource.SizeProperty, nameof(GlyphSize), source: this);

        Margin = 0;
        SetColorBinding();
    }
    
    [AutoBindableProperty(DefaultValue = "L")]
    private readonly string _glyph;
    
    [AutoBindableProperty(DefaultValue = 12d)]
    private readonly double _glyphSize;

    [AutoBindableProperty(DefaultValue = default, ValueChangedMethodName = nameof(SetColorBinding))]
    private readonly Color? _glyphColor;
    
    [AutoBindableProperty(DefaultValue = default, ValueChangedMethodName = nameof(SetColorBinding))]
    private readonly Color? _glyphColorDark;
    
    [AutoBindableProperty(DefaultValue = default, ValueChangedMethodName = nameof(SetColorBinding))]
    private readonly Color? _glyphDisabledColor;
    
    [AutoBindableProperty(DefaultValue = default, ValueChangedMethodName = nameof(SetColorBinding))]
    private readonly Color? _glyphDisabledColorDark;
    
    [AutoBindableProperty(DefaultValue = true, ValueChangedMethodName = nameof(SetColorBinding))]
    private readonly bool _isEnabled;

    private void SetColorBinding()
    {
        // For example, when enabled with only GlyphColor set, it shows that color in the light
        // theme and LightGrey in the dark theme. When disabled with nothing set, it shows Black40
        // in both themes.
        if (IsEnabled)
            Source.AppThemeColorBinding(FontImageSource.ColorProperty,
                GlyphColor ?? AppColors.Black80,
                GlyphColorDark ?? AppColors.LightGrey);
        else
            Source.AppThemeColorBinding(FontImageSource.ColorProperty,
                GlyphDisabledColor ?? AppColors.Black40,
                GlyphDisabledColorDark ?? AppColors.Black40);
    }
}
