/*
 * Builds a WidgetButton whose widget is a centred PostIcon. GetWidget binds the icon's glyph,
 * size, colours and enabled state to this button's own bindable properties, so setting them on the
 * button restyles the icon. The icon is hidden whenever Glyph is null, empty or whitespace. The
 * two internal subclasses only preset glyph, text and background colours for light and dark themes
 * and turn the border on.
 */
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;

namespace RenveRio.Mobile.Ui.Controls.Buttons;

public partial class PostIconButton : WidgetButton
{
    /// <summary>
    /// Generated bindable Glyph; the non-empty default keeps the icon visible until a caller clears
    /// it.
    /// </summary>
    [AutoBindable(DefaultValue = "\"L\"", DefaultBindingMode = nameof(BindingMode.TwoWay))]
    private readonly string _glyph;

    [AutoBindable(DefaultValue = "16d", DefaultBindingMode = nameof(BindingMode.TwoWay))]
    private readonly double _glyphSize;

    [AutoBindable(DefaultBindingMode = nameof(BindingMode.TwoWay))]
    private readonly Color _glyphColor;

    [AutoBindable(DefaultBindingMode = nameof(BindingMode.TwoWay))]
    private readonly Color _glyphColorDark;

    /// <summary>
    /// Every binding uses this button as its source, so the icon always mirrors the button's
    /// current values. Example: Glyph = " " makes the converter return false and hides the icon.
    /// </summary>
    protected override View GetWidget() => new PostIcon
        {
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        }
        .Bind(
            IsVisibleProperty,
            nameof(Glyph),
            convert: static (string glyph) => !string.IsNullOrWhiteSpace(glyph),
            source: this)
        .Bind(PostIcon.IsEnabledProperty, nameof(IsEnabled), source: this)
        .Bind(PostIcon.GlyphProperty, nameof(Glyph), source: this)
        .Bind(PostIcon.GlyphSizeProperty, nameof(GlyphSize), source: this)
        .Bind(PostIcon.GlyphColorProperty, nameof(GlyphColor), source: this)
        .Bind(PostIcon.GlyphColorDarkProperty, nameof(GlyphColorDark), source: this);
}

internal class PostIconPrimaryButton : PostIconButton
{
    /// <summary>
    /// Glyph and text share the primary text colours so icon and label match in each theme.
    /// </summary>
    public PostIconPrimaryButton()
    {
        GlyphColor = StyleConstants.PrimaryButtonTextColor;
        GlyphColorDark = StyleConstants.PrimaryButtonTextColorDark;

        TextColor = StyleConstants.PrimaryButtonTextColor;
        TextColorDark = StyleConstants.PrimaryButtonTextColorDark;
        WidgetBackgroundColor = StyleConstants.PrimaryButtonBackgroundColor;
        WidgetBackgroundColorDark = StyleConstants.PrimaryButtonBackgroundColorDark;

        HasBorder = true;
    }
}

internal class PostIconSecondaryButton : PostIconButton
{
    /// <summary>
    /// Same layout as the primary variant, but every colour comes from the secondary style
    /// constants.
    /// </summary>
    public PostIconSecondaryButton()
    {
        GlyphColor = StyleConstants.SecondaryButtonTextColor;
        GlyphColorDark = StyleConstants.SecondaryButtonTextColorDark;

        TextColor = StyleConstants.SecondaryButtonTextColor;
        TextColorDark = StyleConstants.SecondaryButtonTextColorDark;
        WidgetBackgroundColor = StyleConstants.SecondaryButtonBackgroundColor;
        WidgetBackgroundColorDark = StyleConstants.SecondaryButtonBackgroundColorDark;

        HasBorder = true;
    }
}
