/*
 * Defines six Grid styles for tab bar parts: side line, main underline and item background, each
 * in a selected and an unselected form. Each style's BackgroundColor follows the app theme through
 * light and dark color pairs from StyleConstants. The constructor adds each style under its
 * property name, so resource lookups use those names as keys.
 */
using CommunityToolkit.Maui.Markup;
using Post.Mobile.CommunityToolkit.Attributes;

namespace RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

/// <summary>
///     This is my simple style sheet for my application.
/// </summary>
[AddToResourceDictionary]
public class ViewComponentAppStyleSheet : ResourceDictionary
{
    #region Constructors

    /// <summary>
    ///     Constructs the view component style sheet.
    /// </summary>
    public ViewComponentAppStyleSheet()
    {
        // Keys come from nameof, so renaming a property also changes the key that consumers must
        // look up.
        Add(nameof(TabSideLineBoxSelectedStyle), TabSideLineBoxSelectedStyle);
        Add(nameof(TabSideLineBoxUnselectedStyle), TabSideLineBoxUnselectedStyle);
        Add(nameof(TabMainLineBoxSelectedStyle), TabMainLineBoxSelectedStyle);
        Add(nameof(TabMainLineBoxUnselectedStyle), TabMainLineBoxUnselectedStyle);
        Add(nameof(TabItemSelectedStyle), TabItemSelectedStyle);
        Add(nameof(TabItemUnselectedStyle), TabItemUnselectedStyle);
    }

    #endregion

    #region Properties

    /// <summary>
    /// These statics are created once and shared by every instance. Assigning a new Style after
    /// construction does not change entries already added to the dictionary.
    /// </summary>
    public static Style TabSideLineBoxSelectedStyle { get; set; } = new Style<Grid>()
        .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.TabbarItemBorderColorSelected,
            StyleConstants.TabbarItemBorderColorSelectedDark);

    public static Style TabSideLineBoxUnselectedStyle { get; set; } = new Style<Grid>()
        .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.TabbarItemBorderColorUnselected,
            StyleConstants.TabbarItemBorderColorUnselectedDark);

    public static Style TabMainLineBoxSelectedStyle { get; set; } = new Style<Grid>()
        .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.TabbarItemUnderlineColorSelected,
            StyleConstants.TabbarItemUnderlineColorSelectedDark);

    public static Style TabMainLineBoxUnselectedStyle { get; set; } = new Style<Grid>()
        .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.TabbarItemUnderlineColorUnselected,
            StyleConstants.TabbarItemUnderlineColorUnselectedDark);

    /// <summary>
    /// Item styles draw on the TabItem background constants, while the line styles use the tab bar
    /// border and underline constants.
    /// </summary>
    public static Style TabItemSelectedStyle { get; set; } = new Style<Grid>()
        .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.TabItemSelectedBackgroundColor,
            StyleConstants.TabItemSelectedBackgroundColorDark);

    public static Style TabItemUnselectedStyle { get; set; } = new Style<Grid>()
        .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.TabItemUnselectedBackgroundColor,
            StyleConstants.TabItemUnselectedBackgroundColorDark);

    #endregion
}
