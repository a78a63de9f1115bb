/*
 * Publishes button styles under string keys: a shared base that fixes corner radius, border width,
 * font and height, then primary and secondary styles, each in an enabled and a disabled form.
 * Every colored style inherits the base through BasedOn and adds only colors. Those colors are
 * either bound to the light and dark app theme or, in the Static variants, fixed to the light
 * values. Because every entry is keyed, no button is styled implicitly; a control must reference a
 * key.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls;
using Post.Mobile.CommunityToolkit.Attributes;

namespace RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

[AddToResourceDictionary]
public class ButtonAppStyleSheet : ResourceDictionary
{
    public ButtonAppStyleSheet()
    {
        // The base style is registered under a key even though its property is private, so markup
        // can reference it directly or derive from it.
        Add("BaseButtonStyle", BaseButtonStyle);
        
        Add("PrimaryButtonStyle", PrimaryButtonStyle);
        Add("PrimaryButtonStaticStyle", PrimaryButtonStaticStyle);

        Add("PrimaryButtonDisabledStyle", PrimaryButtonDisabledStyle);
        Add("PrimaryButtonDisabledStaticStyle", PrimaryButtonDisabledStaticStyle);
        
        Add("SecondaryButtonStyle", SecondaryButtonStyle);
        Add("SecondaryButtonStaticStyle", SecondaryButtonStaticStyle);

        Add("SecondaryButtonDisabledStyle", SecondaryButtonDisabledStyle);
        Add("SecondaryButtonDisabledStaticStyle", SecondaryButtonDisabledStaticStyle);

    }

    /// <summary>
    /// Must stay declared above every style that calls BasedOn(BaseButtonStyle). Static
    /// initializers run in text order, so moving it lower would pass null to those calls before
    /// this style exists.
    /// </summary>
    static Style BaseButtonStyle { get; set; } = new Style<Button>(
        (Button.CornerRadiusProperty, StyleConstants.BaseButtonCornerRadius),
        (Button.BorderWidthProperty, StyleConstants.BaseButtonBorderWidth),
        (Button.FontFamilyProperty, StyleConstants.BaseButtonFontFamily),
        (VisualElement.HeightRequestProperty, StyleConstants.ButtonHeight),
        (Button.FontSizeProperty, StyleConstants.BaseButtonFontSize)
    );

    /// <summary>
    /// Each AddAppThemeBinding pairs a light value with a dark value, so background, border and
    /// text colors switch when the app theme changes, while size and font come from the base.
    /// </summary>
    public static Style PrimaryButtonStyle { get; set; } =
        new Style<Button>()
            .BasedOn(BaseButtonStyle)
            .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.PrimaryButtonBackgroundColor, StyleConstants.PrimaryButtonBackgroundColorDark)
            .AddAppThemeBinding(Button.BorderColorProperty, StyleConstants.PrimaryButtonBorderColor, StyleConstants.PrimaryButtonBorderColorDark)
            .AddAppThemeBinding(Button.TextColorProperty, StyleConstants.PrimaryButtonTextColor, StyleConstants.PrimaryButtonTextColorDark);
    
    /// <summary>
    /// Uses the same colors as the light half of PrimaryButtonStyle but as plain setters, so the
    /// button keeps its light look in dark theme too.
    /// </summary>
    public static Style PrimaryButtonStaticStyle { get; set; } =
        new Style<Button>(
            (Button.BackgroundColorProperty, StyleConstants.PrimaryButtonBackgroundColor),
            (Button.BorderColorProperty, StyleConstants.PrimaryButtonBorderColor),
            (Button.TextColorProperty, StyleConstants.PrimaryButtonTextColor))
            .BasedOn(BaseButtonStyle);

    /// <summary>
    /// Carries only disabled colors; nothing in these styles ties it to IsEnabled, so it takes
    /// effect only where this key is applied.
    /// </summary>
    public static Style PrimaryButtonDisabledStyle { get; set; } =
        new Style<Button>()
            .BasedOn(BaseButtonStyle)
            .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.PrimaryButtonDisabledBackgroundColor, StyleConstants.PrimaryButtonDisabledBackgroundColorDark)
            .AddAppThemeBinding(Button.BorderColorProperty, StyleConstants.PrimaryButtonDisabledBorderColor, StyleConstants.PrimaryButtonDisabledBorderColorDark)
            .AddAppThemeBinding(Button.TextColorProperty, StyleConstants.PrimaryButtonDisabledTextColor, StyleConstants.PrimaryButtonDisabledTextColorDark);
    
    /// <summary>
    /// Fixed-color counterpart of PrimaryButtonDisabledStyle, using only the light disabled values.
    /// </summary>
    public static Style PrimaryButtonDisabledStaticStyle { get; set; } =
        new Style<Button>(
            (Button.BackgroundColorProperty, StyleConstants.PrimaryButtonDisabledBackgroundColor),
            (Button.BorderColorProperty, StyleConstants.PrimaryButtonDisabledBorderColor),
            (Button.TextColorProperty, StyleConstants.PrimaryButtonDisabledTextColor))
            .BasedOn(BaseButtonStyle);

    /// <summary>
    /// Secondary enabled colors follow the same light/dark pairing as the primary style, drawing on
    /// the Secondary constants.
    /// </summary>
    public static Style SecondaryButtonStyle { get; set; } =
        new Style<Button>()
            .BasedOn(BaseButtonStyle)
            .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.SecondaryButtonBackgroundColor, StyleConstants.SecondaryButtonBackgroundColorDark)
            .AddAppThemeBinding(Button.BorderColorProperty, StyleConstants.SecondaryButtonBorderColor, StyleConstants.SecondaryButtonBorderColorDark)
            .AddAppThemeBinding(Button.TextColorProperty, StyleConstants.SecondaryButtonTextColor, StyleConstants.SecondaryButtonTextColorDark);
    
    /// <summary>
    /// Light secondary colors without theme bindings; like the other Static variants, it ignores
    /// dark mode.
    /// </summary>
    public static Style SecondaryButtonStaticStyle { get; set; } =
        new Style<Button>(
        (Button.BackgroundColorProperty, StyleConstants.SecondaryButtonBackgroundColor),
        (Button.BorderColorProperty, StyleConstants.SecondaryButtonBorderColor),
        (Button.TextColorProperty, StyleConstants.SecondaryButtonTextColor))
        .BasedOn(BaseButtonStyle);

    /// <summary>
    /// Theme-aware disabled secondary colors, paired light and dark like SecondaryButtonStyle.
    /// </summary>
    public static Style SecondaryButtonDisabledStyle { get; set; } =
        new Style<Button>()
            .BasedOn(BaseButtonStyle)
            .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.SecondaryButtonDisabledBackgroundColor, StyleConstants.SecondaryButtonDisabledBackgroundColorDark)
            .AddAppThemeBinding(Button.BorderColorProperty, StyleConstants.SecondaryButtonDisabledBorderColor, StyleConstants.SecondaryButtonDisabledBorderColorDark)
            .AddAppThemeBinding(Button.TextColorProperty, StyleConstants.SecondaryButtonDisabledTextColor, StyleConstants.SecondaryButtonDisabledTextColorDark);
    
    /// <summary>
    /// The dictionary stores the instance read in the constructor. Assigning a new Style to this
    /// public property afterwards does not change the entry already added under its key.
    /// </summary>
    public static Style SecondaryButtonDisabledStaticStyle { get; set; } =
        new Style<Button>(
            (Button.BackgroundColorProperty, StyleConstants.SecondaryButtonDisabledBackgroundColor),
            (Button.BorderColorProperty, StyleConstants.SecondaryButtonDisabledBorderColor),
            (Button.TextColorProperty, StyleConstants.SecondaryButtonDisabledTextColor))
            .BasedOn(BaseButtonStyle);

}
