/*
 * Holds the app's shared styling values as static members grouped by control: spacing, font
 * families and sizes, character spacing, colors, corner radii, border widths and heights. Most
 * values are get-only auto-properties whose initializers run once, in declaration order, when the
 * type is first used. Many members derive from earlier ones, such as the private base radius,
 * border width and border thickness, the primary and error colors, or AppColors entries, so
 * changing one base value changes every member built from it. Many colors come in pairs, where the
 * name ending in Dark is the dark-mode counterpart. The class has no methods and no setters.
 */
namespace RenveRio.Mobile.Ui.Resources.Styles;

/// <summary>
/// Constant values of core styling elements.
/// </summary>
public static class StyleConstants
{
    /// <summary>
    /// Because these two are const, their values are compiled into every assembly that reads them.
    /// Changing 16 or 8 therefore needs those assemblies to be recompiled. They also never depend
    /// on initialization order.
    /// </summary>
    public const int SpacingHorizontal = 16;
    public const int SpacingVertical = 8;
    /// <summary>
    /// new(0) calls the uniform Thickness constructor, so all four sides are 0. The instance is
    /// created once and returned on every read.
    /// </summary>
    public static Thickness SpacingZero { get; } = new(0);

#pragma warning disable SA1401 // Fields should be private
#pragma warning disable IDE1006 // Naming Styles
    /// <summary>
    /// The Thickness(horizontal, vertical) constructor gives Left and Right 16 and Top and Bottom
    /// 8. This is a public static readonly field rather than a property, so its value is fixed
    /// after type initialization. It reads only consts, so its position in the class doesn't
    /// matter.
    /// </summary>
    public static readonly Thickness ContentPadding = new(SpacingHorizontal, SpacingVertical);
#pragma warning restore IDE1006 // Naming Styles
#pragma warning restore SA1401 // Fields should be private

    #region ***** Font Family *****
    /// <summary>
    /// These expression-bodied properties build their value on each access instead of storing it.
    /// That makes them safe to read from any initializer regardless of order, as
    /// BaseButtonFontFamily does further down.
    /// </summary>
    public static string IconFontFamily => "posticons";
    /// <summary>
    /// The interpolated string has no placeholders, so it yields the literal text unchanged.
    /// </summary>
    public static string LabelFontFamily => $"SelleVexSans-Regular";
    public static string LabelBoldFontFamily => $"SelleVexSans-Bold";
    #endregion

    #region ***** Label Size *****
    /// <summary>
    /// Sizes step down within each group, for example Title 18, 16, 14 and Body 16, 14, 12. Later
    /// members copy some of these once at type initialization: LabelMediumFontSize (12) feeds the
    /// initials, picker and editor sizes, and LabelLargeFontSize (14) feeds the base button size.
    /// </summary>
    public static int HeadlineSmallFontSize { get; } = 22;
    public static int TitleLargeFontSize { get; } = 18;
    public static int TitleMediumFontSize { get; } = 16;
    public static int TitleSmallFontSize { get; } = 14;
    public static int BodyLargeFontSize { get; } = 16;
    public static int BodyMediumFontSize { get; } = 14;
    public static int BodySmallFontSize { get; } = 12;
    public static int LabelLargeFontSize { get; } = 14;
    public static int LabelMediumFontSize { get; } = 12;
    public static int LabelSmallFontSize { get; } = 11;
    #endregion

    #region ***** Label Character Spacing *****
    /// <summary>
    /// Extra spacing between characters for each text style; 0.0 adds none.
    /// </summary>
    public static double HeadlineSmallCharacterSpacing { get; } = 0.0;
    public static double TitleLargeCharacterSpacing { get; } = 0.0;
    public static double TitleMediumCharacterSpacing { get; } = 0.15;
    public static double TitleSmallCharacterSpacing { get; } = 0.1;
    /// <summary>
    /// 0.5f is a float literal widened to double. Because 0.5 and 0.25 are exact binary fractions,
    /// the stored doubles are exactly 0.5 here and 0.25 on the next line.
    /// </summary>
    public static double BodyLargeCharacterSpacing { get; } = 0.5f;
    public static double BodyMediumCharacterSpacing { get; } = 0.25f;
    public static double BodySmallCharacterSpacing { get; } = 0.4;
    public static double LabelLargeCharacterSpacing { get; } = 0.1;
    public static double LabelMediumCharacterSpacing { get; } = 0.5f;
    /// <summary>
    /// Holds the same 0.1 as TitleSmall and LabelLarge but is set on its own, so changing those
    /// doesn't change this.
    /// </summary>
    public static double PillCharacterSpacing { get; } = 0.1;
    #endregion

    #region ***** Label Color *****
    /// <summary>
    /// These light text colors are read later by the calendar text and invalid-day colors. That
    /// works only because they are initialized earlier in the class. A static initializer reading a
    /// member declared after it would get null.
    /// </summary>
    public static Color LabelColor { get; } = AppColors.Black;
    public static Color LabelLinkColor { get; } = AppColors.Black80;
    public static Color LabelColorDisabled { get; } = AppColors.Black60;
#pragma warning restore IDE1006 // Naming Styles
    /// <summary>
    /// Thickness(left, top, right, bottom): only the bottom side is 6, adding space below the
    /// label.
    /// </summary>
    public static Thickness LabelMediumMargin { get; } = new Thickness(0, 0, 0, 6);

#pragma warning disable IDE1006 // Naming Styles
    /// <summary>
    /// Dark counterpart of LabelColor, copied later by CalendarTextColorDark and
    /// CalendarTodayTextColorDark.
    /// </summary>
    public static Color LabelColorDark { get; } = AppColors.LightGrey;
#pragma warning restore IDE1006 // Naming Styles
    #endregion

    public static Color LabelLinkColorDark { get; } = AppColors.Black10;
#pragma warning restore IDE1006 // Naming Styles

    /// <summary>
    /// Dark counterpart of LabelColorDisabled, copied later by CalendarInvalidTextColorDark.
    /// </summary>
    public static Color LabelColorDisabledDark { get; } = AppColors.Black40;
#pragma warning restore IDE1006 // Naming Styles

#pragma warning disable SA1401 // Fields should be private
#pragma warning disable IDE1006 // Naming Styles
    /// <summary>
    /// Both modes take AccentBlue, so link text has one color regardless of theme. Like
    /// ContentPadding, these are public readonly fields rather than properties.
    /// </summary>
    public static readonly Color UrlLabelTextColor = AppColors.AccentBlue;
    public static readonly Color UrlLabelTextColorDark = AppColors.AccentBlue;
#pragma warning restore IDE1006 // Naming Styles
#pragma warning restore SA1401 // Fields should be private

    #region ***** App Title Bar *****
    /// <summary>
    /// The title bar values have no dark pairs here, so the bar keeps a black title and back button
    /// on its yellow background in every mode.
    /// </summary>
    public static Color AppNavigationBarTitleColor { get; } = AppColors.Black;
    public static Color AppNavigationBarBackgroundColor { get; } = AppColors.PostYellow;
    public static Color AppBackButtonColor { get; } = AppColors.Black;
    public static Color AppUserInitialsBackgroundColor { get; } = AppColors.AccentBlue;
    /// <summary>
    /// Copied once when the type initializes. Since LabelMediumFontSize has no setter, both stay
    /// 12.
    /// </summary>
    public static int AppUserInitialsFontSize { get; } = LabelMediumFontSize;
    #endregion

    #region ***** App Tab Bar *****
    public static Color AppTabBarBackgroundColor { get; } = AppColors.White;
    public static Color AppTabBarBackgroundColorDark { get; } = AppColors.Black80;
    public static Color AppTabBarForegroundColor { get; } = AppColors.Black;
    public static Color AppTabBarForegroundColorDark { get; } = AppColors.White;
    /// <summary>
    /// Unselected tab items swap shades between modes: Black40 in light mode and Black60 in dark
    /// mode.
    /// </summary>
    public static Color AppTabBarUnselectedColor { get; } = AppColors.Black40;
    public static Color AppTabBarUnselectedColorDark { get; } = AppColors.Black60;
    #endregion

    #region ***** Control Appearance *****
    /// <summary>
    /// These private base values reach callers only through the public members below that copy
    /// them. Changing one here therefore changes every member derived from it. They must stay
    /// declared above those members, because static auto-property initializers run in textual order
    /// and a read of a later member returns its default, 0 or null.
    /// </summary>
    private static double ControlBorderThickness { get; } = 1.5;
    /// <summary>
    /// Base radius 5, copied by the button, entry, picker, editor, menu list, check box, multi
    /// select box and payment radii. BottomSheetCornerRadius multiplies it to 5 * 4 = 20, and
    /// InfoViewCornerRadius widens it to 5.0.
    /// </summary>
    private static int ControlCornerRadius { get; } = 5;
    /// <summary>
    /// Base width 1. EntryErrorBorderWidth adds one to get 2, while the button, picker and editor
    /// widths convert it to the float 1.0f.
    /// </summary>
    private static int ControlBorderWidth { get; } = 1;
    #endregion

    #region ***** Control Colors *****
    /// <summary>
    /// These public primary colors feed the entry, picker, editor and numeric input text or border
    /// colors and the primary button background and border.
    /// </summary>
    public static Color PrimaryControlColor { get; } = AppColors.Black80;
    public static Color PrimaryControlColorDark { get; } = AppColors.LightGrey;
    /// <summary>
    /// The private unfocused colors are exposed only through the unfocused placeholder and picker
    /// title colors below.
    /// </summary>
    private static Color PrimaryUnfocusedControlColor { get; } = AppColors.Black60;
    private static Color PrimaryUnfocusedControlColorDark { get; } = AppColors.Black20;
    private static Color SecondaryControlColor { get; } = AppColors.Black20;
    private static Color SecondaryControlColorDark { get; } = AppColors.Black60;
    /// <summary>
    /// These private error colors are copied by the error label text, the entry and picker error
    /// text, the error borders and the editor error placeholder. Moving their region below those
    /// members would make the copies null.
    /// </summary>
    private static Color ErrorColor { get; } = AppColors.SignalError;
    private static Color ErrorColorDark { get; } = AppColors.SignalErrorDM;
    #endregion

    #region ***** Shared Control Elements Properties *****
    /// <summary>
    /// Shared height 40. Button, entry and picker heights copy it, the editor doubles it to 80, and
    /// the calendar cell size widens it to 40.0.
    /// </summary>
    public static int ControlHeight { get; } = 40;
    /// <summary>
    /// Menu list corners follow the base radius of 5.
    /// </summary>
    public static int MenuListCornerRadius { get; } = ControlCornerRadius;
    public static Color MenuListSectionBackgroundColor { get; } = AppColors.White;
    public static Color MenuListSectionBackgroundColorDark { get; } = AppColors.Black80;
    public static Color MenuListSectionBorderColor { get; } = AppColors.Black20;
    public static Color MenuListSectionBorderColorDark { get; } = AppColors.Black40;
    public static Color ErrorLabelTextColor { get; } = ErrorColor;
    public static Color ErrorLabelTextColorDark { get; } = ErrorColorDark;
    public static Color ErrorLabelBackgroundColor { get; } = AppColors.SignalError;
    /// <summary>
    /// Reuses the light value declared just above, so both modes show SignalError behind error
    /// labels.
    /// </summary>
    public static Color ErrorLabelBackgroundColorDark { get; } = ErrorLabelBackgroundColor;
    #endregion

    #region ***** Base Button Properties *****
    public static int BaseButtonCornerRadius { get; } = ControlCornerRadius;
    /// <summary>
    /// Stored as float, so the int base width 1 becomes 1.0f.
    /// </summary>
    public static float BaseButtonBorderWidth { get; } = ControlBorderWidth;
    public static int BaseButtonFontSize { get; } = LabelLargeFontSize;
    /// <summary>
    /// Reads the expression-bodied LabelBoldFontFamily, so the value is available even though font
    /// families are not stored fields.
    /// </summary>
    public static string BaseButtonFontFamily { get; } = LabelBoldFontFamily;
    public static int ButtonHeight { get; } = ControlHeight;
    #endregion

    #region ***** Button UI Styling *****
#pragma warning disable SA1401 // Fields should be private
#pragma warning disable IDE1006 // Naming Styles
    /// <summary>
    /// Public readonly fields with the same Black20 border in both modes.
    /// </summary>
    public static readonly Color ButtonBorderColor = AppColors.Black20;
    public static readonly Color ButtonBorderColorDark = AppColors.Black20;
#pragma warning restore IDE1006 // Naming Styles
#pragma warning restore SA1401 // Fields should be private
    #endregion

    #region ***** Seperator Properties *****
    /// <summary>
    /// The selected tab bar item borders further down copy these separator colors, so separators
    /// and selected borders match.
    /// </summary>
    public static Color SeparatorColor { get; } = AppColors.Black10;
    public static Color SeparatorColorDark { get; } = AppColors.Black60;
    #endregion

    #region ***** Entry *****
    /// <summary>
    /// Entry sizing traced from the bases: radius 5, width 1, error width 1 + 1 = 2, height 40.
    /// </summary>
    public static int EntryCornerRadius { get; } = ControlCornerRadius;
    public static int EntryBorderWidth { get; } = ControlBorderWidth;
    public static int EntryErrorBorderWidth { get; } = ControlBorderWidth + 1;
    public static Color EntryBackgroundColor { get; } = AppColors.White;
    public static Color EntryBackgroundColorDark { get; } = AppColors.Black;
    public static Color EntryTextColor { get; } = PrimaryControlColor;
    public static Color EntryTextColorDark { get; } = PrimaryControlColorDark;
    public static Color EntryErrorTextColor { get; } = ErrorColor;
    public static Color EntryErrorTextColorDark { get; } = ErrorColorDark;
    /// <summary>
    /// The focused and unfocused borders swap between modes: focused is Black60 in light and
    /// Black20 in dark, unfocused the reverse. Picker and editor borders copy these, along with the
    /// error pair.
    /// </summary>
    public static Color EntryBorderFocussedColor { get; } = AppColors.Black60;
    public static Color EntryBorderFocussedColorDark { get; } = AppColors.Black20;
    public static Color EntryBorderUnfocussedColor { get; } = AppColors.Black20;
    public static Color EntryBorderUnfocussedColorDark { get; } = AppColors.Black60;
    public static Color EntryBorderErrorColor { get; } = ErrorColor;
    public static Color EntryBorderErrorColorDark { get; } = ErrorColorDark;
    /// <summary>
    /// The placeholder pair uses the same two shades as the focused border pair in each mode.
    /// </summary>
    public static Color EntryPlaceholderColor { get; } = AppColors.Black20;
    public static Color EntryPlaceholderColorDark { get; } = AppColors.Black60;
    /// <summary>
    /// The unfocused placeholder goes through the private primary-unfocused colors, which hold
    /// Black60 in light and Black20 in dark.
    /// </summary>
    public static Color EntryPlaceholderUnfocusedColor { get; } = PrimaryUnfocusedControlColor;
    public static Color EntryPlaceholderUnfocusedColorDark { get; } = PrimaryUnfocusedControlColorDark;
    public static Color SearchViewPlaceholderColor { get; } = AppColors.Black60;
    public static Color SearchViewPlaceholderColorDark { get; } = AppColors.Black20;
    public static int EntryHeight { get; } = ControlHeight;
    /// <summary>
    /// Fixed at 16 rather than derived from the base radius, so changing ControlCornerRadius leaves
    /// it unchanged.
    /// </summary>
    public static int EditableEntryCornerRadius { get; } = 16;
    #endregion

    #region ***** Area *****
    /// <summary>
    /// Both radii are fixed at 15. Border thickness takes 1.5 from the private
    /// ControlBorderThickness.
    /// </summary>
    public static float CheckboxAreaBorderRadius { get; } = 15;
    public static double BaseAreaBorderThickness { get; } = ControlBorderThickness;
    public static float AreaBorderRadius { get; } = 15;
    public static Color AreaBackgroundColor { get; } = AppColors.DarkGrey;
    public static Color AreaBackgroundColorDark { get; } = AppColors.LightGreyDM;
    public static Color AreaBorderColor { get; } = AppColors.DarkGrey;
    public static Color AreaBorderColorDark { get; } = AppColors.LightGreyDM;
    /// <summary>
    /// When selected, areas switch to a lighter or darker fill and a Black20 or Black40 border,
    /// depending on the mode.
    /// </summary>
    public static Color AreaSelectedBackgroundColor { get; } = AppColors.LightGrey;
    public static Color AreaSelectedBackgroundColorDark { get; } = AppColors.DarkGreyDM;
    public static Color AreaSelectedBorderColor { get; } = AppColors.Black20;
    public static Color AreaSelectedBorderColorDark { get; } = AppColors.Black40;
    public static Color ListSelectBoxBackgroundColor { get; } = AppColors.White;
    public static Color ListSelectBoxBackgroundColorDark { get; } = AppColors.BaseDM;
    /// <summary>
    /// The selected list box fill matches the unselected area fill in each mode: DarkGrey in light
    /// and LightGreyDM in dark.
    /// </summary>
    public static Color ListSelectBoxSelectedBackgroundColor { get; } = AppColors.DarkGrey;
    public static Color ListSelectBoxSelectedBackgroundColorDark { get; } = AppColors.LightGreyDM;
    #endregion

    #region ***** CardView *****
    /// <summary>
    /// A radius of 0 gives square corners. Thickness 1.5 comes from ControlBorderThickness.
    /// </summary>
    public static float CardViewBorderRadius { get; } = 0;
    public static double CardViewBorderThickness { get; } = ControlBorderThickness;
    public static Color CardViewBackgroundColor { get; } = AppColors.Transparent;
    public static Color CardViewBackgroundColorDark { get; } = AppColors.Transparent;
    public static Color CardViewBorderColor { get; } = AppColors.Black40;
    public static Color CardViewBorderColorDark { get; } = AppColors.Black40;
    /// <summary>
    /// The completed card uses one color for both fill and border in each mode, so its border has
    /// the same color as its background.
    /// </summary>
    public static Color CardViewCompleteBackgroundColor { get; } = AppColors.DarkGrey;
    public static Color CardViewCompleteBackgroundColorDark { get; } = AppColors.LightGreyDM;
    public static Color CardViewCompleteBorderColor { get; } = AppColors.DarkGrey;
    public static Color CardViewCompleteBorderColorDark { get; } = AppColors.LightGreyDM;
    #endregion

    #region ***** Dashboard *****
    /// <summary>
    /// The dashboard page sits on LightGrey or DarkGreyDM, and its expanders and cards use White or
    /// Black80 on top.
    /// </summary>
    public static Color DashboardBackgroundColor { get; } = AppColors.LightGrey;
    public static Color DashboardBackgroundColorDark { get; } = AppColors.DarkGreyDM;
    public static Color DashboardExpanderBackgroundColor { get; } = AppColors.White;
    public static Color DashboardExpanderBackgroundColorDark { get; } = AppColors.Black80;
    public static Color DashboardCardBackgroundColor { get; } = AppColors.White;
    public static Color DashboardCardBackgroundColorDark { get; } = AppColors.Black80;
    #endregion

    #region ***** Widget *****
    /// <summary>
    /// Widgets use the same White and Black80 pair as the dashboard cards, with a 0.5 border.
    /// </summary>
    public static Color WidgetBackgroundColor { get; } = AppColors.White;
    public static Color WidgetBackgroundColorDark { get; } = AppColors.Black80;
    /// <summary>
    /// Page indicators: the unselected dots use Black20 or Black40, and the selected dot uses Black
    /// or LightGrey.
    /// </summary>
    public static Color IndicatorColor { get; } = AppColors.Black20;
    public static Color IndicatorColorDark { get; } = AppColors.Black40;
    public static Color SelectedIndicatorColor { get; } = AppColors.Black;
    public static Color SelectedIndicatorColorDark { get; } = AppColors.LightGrey;
    public static Color WidgetBorderColor { get; } = AppColors.Black20;
    public static Color WidgetBorderColorDark { get; } = AppColors.Black40;
    public static double WidgetBorderThickness { get; } = 0.5;
    #endregion

    #region ***** Segmented Buttons *****
    /// <summary>
    /// Segmented buttons have radius 5 from the base and border thickness 0, so they show no
    /// outline.
    /// </summary>
    public static int SegmentedButtonsCornerRadius { get; } = ControlCornerRadius;
    public static double SegmentedButtonsBorderThickness { get; } = 0;
    public static Color SegmentedButtonsUnselectedTextColor { get; } = AppColors.Black60;
    public static Color SegmentedButtonsUnselectedTextColorDark { get; } = AppColors.LightGrey;
    public static Color SegmentedButtonsSelectedTextColor { get; } = AppColors.Black;
    public static Color SegmentedButtonsSelectedTextColorDark { get; } = AppColors.Black;
    public static Color SegmentedButtonsDisabledTextColor { get; } = AppColors.Black40;
    public static Color SegmentedButtonsDisabledTextColorDark { get; } = AppColors.Black40;
    /// <summary>
    /// The selected segment is yellow in both modes, and the selected text is black in both modes
    /// to match it.
    /// </summary>
    public static Color SegmentedButtonsAreaSelectedBackgroundColor { get; } = AppColors.PostYellow;
    public static Color SegmentedButtonsAreaSelectedBackgroundColorDark { get; } = AppColors.PostYellow;
    public static Color SegmentedButtonsAreaUnselectedBackgroundColor { get; } = AppColors.DarkGrey;
    public static Color SegmentedButtonsAreaUnselectedBackgroundColorDark { get; } = AppColors.LightGreyDM;
    /// <summary>
    /// The disabled line color is SignalError in both modes.
    /// </summary>
    public static Color SegmentedButtonAreDisabledLineColor { get; } = AppColors.SignalError;
    public static Color SegmentedButtonAreDisabledLineColorDark { get; } = AppColors.SignalError;
    public static Color SegmentedButtonsDisabledAreaColor { get; } = AppColors.LightGrey;
    public static Color SegmentedButtonsDisabledAreaColorDark { get; } = AppColors.DarkGreyDM;
    #endregion

    #region ***** Tab Bar *****
    /// <summary>
    /// Selected tab items copy the separator colors declared earlier. Unselected borders and
    /// underlines are transparent, so only the selected item shows them.
    /// </summary>
    public static Color TabbarItemBorderColorSelected { get; } = SeparatorColor;
    public static Color TabbarItemBorderColorSelectedDark { get; } = SeparatorColorDark;
    public static Color TabbarItemBorderColorUnselected { get; } = AppColors.Transparent;
    public static Color TabbarItemBorderColorUnselectedDark { get; } = AppColors.Transparent;
    public static Color TabbarItemUnderlineColorSelected { get; } = AppColors.PostYellow;
    public static Color TabbarItemUnderlineColorSelectedDark { get; } = AppColors.PostYellow;
    public static Color TabbarItemUnderlineColorUnselected { get; } = AppColors.Transparent;
    public static Color TabbarItemUnderlineColorUnselectedDark { get; } = AppColors.Transparent;
    public static Color TabItemSelectedBackgroundColor { get; } = AppColors.White;
    public static Color TabItemSelectedBackgroundColorDark { get; } = AppColors.BaseDM;
    public static Color TabItemUnselectedBackgroundColor { get; } = AppColors.Transparent;
    public static Color TabItemUnselectedBackgroundColorDark { get; } = AppColors.Transparent;
    #endregion

    #region ***** Picker *****
    /// <summary>
    /// Picker sizing from the bases: font 12, width 1.0f, height 40.
    /// </summary>
    public static int PickerFontSize { get; } = LabelMediumFontSize;
    public static float PickerBorderWidth { get; } = ControlBorderWidth;
    public static int PickerHeight { get; } = ControlHeight;
    public static Color PickerBackgroundColor { get; } = AppColors.White;
    public static Color PickerBackgroundColorDark { get; } = AppColors.BaseDM;
    public static Color PickerTextColor { get; } = PrimaryControlColor;
    public static Color PickerTextColorDark { get; } = PrimaryControlColorDark;
    public static Color PickerErrorTextColor { get; } = ErrorColor;
    public static Color PickerErrorTextColorDark { get; } = ErrorColorDark;
    public static Color PickerTitleTextColor { get; } = PrimaryControlColor;
    public static Color PickerTitleTextColorDark { get; } = PrimaryControlColorDark;
    public static Color PickerTitleUnfocusedTextColor { get; } = PrimaryUnfocusedControlColor;
    public static Color PickerTitleUnfocusedTextColorDark { get; } = PrimaryUnfocusedControlColorDark;
    public static Color PickerErrorTitleTextColor { get; } = ErrorColor;
    public static Color PickerErrorTitleTextColorDark { get; } = ErrorColorDark;
    /// <summary>
    /// A single glyph color with no dark pair, so the picker glyph is Black40 in both modes.
    /// </summary>
    public static Color PickerGlyphIconColor { get; } = AppColors.Black40;
    public static int PickerCellCornerRadius { get; } = ControlCornerRadius;
    /// <summary>
    /// These copy the entry border colors declared earlier, so entry and picker borders change
    /// together.
    /// </summary>
    public static Color PickerBorderUnfocussedColor { get; } = EntryBorderUnfocussedColor;
    public static Color PickerBorderUnfocussedColorDark { get; } = EntryBorderUnfocussedColorDark;
    public static Color PickerBorderFocusedColor { get; } = EntryBorderFocussedColor;
    public static Color PickerBorderFocusedColorDark { get; } = EntryBorderFocussedColorDark;
    public static Color PickerBorderErrorColor { get; } = EntryBorderErrorColor;
    public static Color PickerBorderErrorColorDark { get; } = EntryBorderErrorColorDark;
    #endregion

    #region ***** Editor *****
    /// <summary>
    /// Editor sizing from the bases: font 12, width 1.0f, height 40 * 2 = 80.
    /// </summary>
    public static int EditorFontSize { get; } = LabelMediumFontSize;
    public static float EditorBorderWidth { get; } = ControlBorderWidth;
    public static int EditorHeight { get; } = ControlHeight * 2;
    public static Color EditorBackgroundColor { get; } = AppColors.White;
    public static Color EditorBackgroundColorDark { get; } = AppColors.BaseDM;
    public static Color EditorTextColor { get; } = PrimaryControlColor;
    public static Color EditorTextColorDark { get; } = PrimaryControlColorDark;
    public static Color EditorErrorTextColor { get; } = PickerTextColor;
    public static Color EditorErrorTextColorDark { get; } = PickerTextColorDark;
    public static Color EditorPlaceholderColor { get; } = AppColors.Black20;
    public static Color EditorPlaceholderColorDark { get; } = AppColors.Black60;
    public static Color EditorUnfocusedPlaceholderColor { get; } = PrimaryUnfocusedControlColor;
    public static Color EditorUnfocusedPlaceholderColorDark { get; } = PrimaryUnfocusedControlColorDark;
    public static Color EditorErrorPlaceholderColor { get; } = ErrorColor;
    public static Color EditorErrorPlaceholderColorDark { get; } = ErrorColorDark;
    public static int EditorCellCornerRadius { get; } = ControlCornerRadius;
    /// <summary>
    /// Editor borders copy the entry border colors, matching the picker's borders too.
    /// </summary>
    public static Color EditorBorderUnfocussedColor { get; } = EntryBorderUnfocussedColor;
    public static Color EditorBorderUnfocussedColorDark { get; } = EntryBorderUnfocussedColorDark;
    public static Color EditorBorderFocusedColor { get; } = EntryBorderFocussedColor;
    public static Color EditorBorderFocusedColorDark { get; } = EntryBorderFocussedColorDark;
    public static Color EditorBorderErrorColor { get; } = EntryBorderErrorColor;
    public static Color EditorBorderErrorColorDark { get; } = EntryBorderErrorColorDark;
    #endregion

    #region ***** Payment *****
    /// <summary>
    /// Both payment radii copy the base radius, so both are 5.
    /// </summary>
    public static int PaymentMethodCornerRadius { get; } = ControlCornerRadius;
    public static Color PaymentForegroundColor { get; } = AppColors.DarkGrey;
    public static Color PaymentForegroundColorDark { get; } = AppColors.Black80;
    public static int PaymentCornerRadius { get; } = ControlCornerRadius;
    #endregion

    #region ***** Popup *****
    public static Color PopupForegroundColor { get; } = AppColors.White;
    public static Color PopupForegroundColorDark { get; } = AppColors.DarkGreyDM;
    /// <summary>
    /// The popup backdrop uses SemiTransparent, with no dark pair.
    /// </summary>
    public static Color PopupBackgroundColor { get; } = AppColors.SemiTransparent;
    /// <summary>
    /// Bottom sheets use the base radius of 5 multiplied by 4, which gives 20.
    /// </summary>
    public static int BottomSheetCornerRadius { get; } = ControlCornerRadius * 4;
    #endregion

    #region ***** Primary Button *****
    /// <summary>
    /// In light mode, white text sits on PrimaryControlColor. In dark mode, black text sits on
    /// PrimaryControlColorDark. In both modes, the border copies the background.
    /// </summary>
    public static Color PrimaryButtonTextColor { get; } = AppColors.White;
    public static Color PrimaryButtonBackgroundColor { get; } = PrimaryControlColor;
    public static Color PrimaryButtonBorderColor { get; } = PrimaryControlColor;
    /// <summary>
    /// When disabled, background and border share Black10 in light mode and Black40 in dark mode.
    /// </summary>
    public static Color PrimaryButtonDisabledTextColor { get; } = AppColors.Black40;
    public static Color PrimaryButtonDisabledBackgroundColor { get; } = AppColors.Black10;
    public static Color PrimaryButtonDisabledBorderColor { get; } = AppColors.Black10;
    public static Color PrimaryButtonTextColorDark { get; } = AppColors.Black;
    public static Color PrimaryButtonBackgroundColorDark { get; } = PrimaryControlColorDark;
    public static Color PrimaryButtonBorderColorDark { get; } = PrimaryControlColorDark;
    public static Color PrimaryButtonDisabledTextColorDark { get; } = AppColors.Black80;
    public static Color PrimaryButtonDisabledBackgroundColorDark { get; } = AppColors.Black40;
    public static Color PrimaryButtonDisabledBorderColorDark { get; } = AppColors.Black40;
    #endregion

    #region ***** Secondary Button *****
    public static Color SecondaryButtonTextColor { get; } = AppColors.Black80;
    public static Color SecondaryButtonBackgroundColor { get; } = AppColors.White;
    public static Color SecondaryButtonBorderColor { get; } = AppColors.Black80;
    public static Color SecondaryButtonDisabledTextColor { get; } = AppColors.Black40;
    /// <summary>
    /// The disabled background copies the enabled one, so only text and border change when a
    /// secondary button is disabled. The dark pair below does the same.
    /// </summary>
    public static Color SecondaryButtonDisabledBackgroundColor { get; } = SecondaryButtonBackgroundColor;
    public static Color SecondaryButtonDisabledBorderColor { get; } = AppColors.Black10;
    public static Color SecondaryButtonTextColorDark { get; } = AppColors.LightGrey;
    public static Color SecondaryButtonBackgroundColorDark { get; } = AppColors.Transparent;
    public static Color SecondaryButtonBorderColorDark { get; } = AppColors.LightGrey;
    public static Color SecondaryButtonDisabledTextColorDark { get; } = AppColors.Black40;
    public static Color SecondaryButtonDisabledBackgroundColorDark { get; } = SecondaryButtonBackgroundColorDark;
    public static Color SecondaryButtonDisabledBorderColorDark { get; } = AppColors.Black40;
    #endregion

    #region ***** Post Icon Button *****
    /// <summary>
    /// Post icon buttons are transparent enabled and disabled, in both modes.
    /// </summary>
    public static Color PostIconButtonBackgroundColor { get; } = AppColors.Transparent;
    public static Color PostIconButtonBackgroundColorDark { get; } = AppColors.Transparent;
    public static Color PostIconButtonDisabledBackgroundColor { get; } = AppColors.Transparent;
    public static Color PostIconButtonDisabledBackgroundColorDark { get; } = AppColors.Transparent;
    #endregion

    #region ***** Extended Button *****
    public static Color ExtendedButtonBackgroundColor { get; } = AppColors.Transparent;
    public static Color ExtendedButtonBackgroundColorDark { get; } = AppColors.Transparent;
    /// <summary>
    /// The disabled values copy the enabled transparent values declared just above.
    /// </summary>
    public static Color ExtendedButtonDisabledBackgroundColor { get; } = ExtendedButtonBackgroundColor;
    public static Color ExtendedButtonDisabledBackgroundColorDark { get; } = ExtendedButtonBackgroundColorDark;
    #endregion

    #region ***** WaitSpinner *****
    /// <summary>
    /// The spinner draws yellow progress on a transparent background in both modes.
    /// </summary>
    public static Color WaitSpinnerProgressColor { get; } = AppColors.PostYellow;
    public static Color WaitSpinnerProgressColorDark { get; } = AppColors.PostYellow;
    public static Color WaitSpinnerBackgroundColor { get; } = AppColors.Transparent;
    public static Color WaitSpinnerBackgroundColorDark { get; } = AppColors.Transparent;
    #endregion

    #region ***** Modern CheckBox *****
    public static Color ModernCheckBoxCheckmarkGlyphColor { get; } = AppColors.Black;
    public static Color ModernCheckBoxCheckmarkGlyphColorDark { get; } = AppColors.Black;
    /// <summary>
    /// A glyph of size 20 sits inside a checkmark box of size 25. The box's 1.5 border is set
    /// directly rather than copied from ControlBorderThickness, and its radius 5 comes from the
    /// base.
    /// </summary>
    public static int ModernCheckBoxCheckmarkGlyphSize { get; } = 20;
    public static Color ModernCheckBoxCheckmarkCheckedBackgroundColor { get; } = AppColors.PostYellow;
    public static Color ModernCheckBoxCheckmarkCheckedBackgroundColorDark { get; } = AppColors.PostYellow;
    public static Color ModernCheckBoxBorderColor { get; } = AppColors.Black;
    public static Color ModernCheckBoxBorderColorDark { get; } = AppColors.White;
    public static int ModernCheckBoxCheckmarkSize { get; } = 25;
    public static double ModernCheckBoxCheckmarkBorderThickness { get; } = 1.5;
    public static int ModernCheckBoxCornerRadius { get; } = ControlCornerRadius;
    #endregion

    #region ***** Dropdown Option Picker *****
    /// <summary>
    /// Border thickness 1.5 comes from ControlBorderThickness.
    /// </summary>
    public static double DropdownOptionPickerBorderThickness { get; } = ControlBorderThickness;
    public static Color DropdownOptionPickerBackgroundColor { get; } = AppColors.DarkGrey;
    public static Color DropdownOptionPickerBackgroundColorDark { get; } = AppColors.Black80;
    public static Color DropdownOptionPickerBorderColor { get; } = AppColors.Black10;
    public static Color DropdownOptionPickerBorderColorDark { get; } = AppColors.Black60;
    #endregion

    #region ***** Multi Select Box *****
    public static double MultiSelectBoxBorderThickness { get; } = ControlBorderThickness;
    public static Color MultiSelectBoxGlyphDefaultColor { get; } = AppColors.Black;
    public static Color MultiSelectBoxCheckmarkGlyphColor { get; } = AppColors.Black;
    /// <summary>
    /// The dark glyph copies the light one declared above, so it is black in both modes.
    /// </summary>
    public static Color MultiSelectBoxCheckmarkGlyphColorDark { get; } = MultiSelectBoxCheckmarkGlyphColor;
    /// <summary>
    /// A single yellow selected color, with no dark pair.
    /// </summary>
    public static Color MultiSelectBoxSelectedColor { get; } = AppColors.PostYellow;
    public static Color MultiSelectBoxUnselectedBackgroundColor { get; } = AppColors.DarkGrey;
    public static Color MultiSelectBoxUnselectedBackgroundColorDark { get; } = AppColors.LightGreyDM;
    /// <summary>
    /// The unselected stroke swaps between Black80 in light and LightGrey in dark.
    /// </summary>
    public static Color MultiSelectBoxUnselectedStrokeColor { get; } = AppColors.Black80;
    public static Color MultiSelectBoxUnselectedStrokeColorDark { get; } = AppColors.LightGrey;
    public static int MultiSelectBoxCornerRadius { get; } = ControlCornerRadius;
    #endregion

    #region ***** Drawing View *****
    /// <summary>
    /// Drawing view colors exist only for light mode.
    /// </summary>
    public static Color DrawingViewBackrdoundColor { get; } = AppColors.Black10;
    public static Color DrawingViewStrokeColor { get; } = AppColors.AccentBlue;
    #endregion

    #region ***** ListView *****
    public static Color ListViewBackgroundColor { get; } = AppColors.White;
    public static Color ListViewBackgroundColorDark { get; } = AppColors.BaseDM;
    public static Color ListViewSeparatorColor { get; } = AppColors.Black10;
    /// <summary>
    /// Group headers use Black60 text in light mode and White in dark mode.
    /// </summary>
    public static Color GroupHeaderLabelTextColor { get; } = AppColors.Black60;
    public static Color GroupHeaderLabelTextColorDark { get; } = AppColors.White;
    public static Color ListViewCellBackgroundColor { get; } = AppColors.White;
    public static Color ListViewCellBackgroundColorDark { get; } = AppColors.Black80;
    #endregion

    #region ***** Search View *****
    /// <summary>
    /// Search view: thickness 1 and radius 16. Its placeholder colors are in the Entry region
    /// above.
    /// </summary>
    public static double SearchViewBorderThickness { get; } = 1;
    public static double SearchViewBorderCornerRadius { get; } = 16;
    #endregion

    #region ***** Numeric Input *****
    /// <summary>
    /// The numeric input border follows the primary control colors, so it matches entry and picker
    /// text.
    /// </summary>
    public static Color NumericInputBorderColor { get; } = PrimaryControlColor;
    public static Color NumericInputBorderColorDark { get; } = PrimaryControlColorDark;
    #endregion

    #region ***** Info View *****
#pragma warning disable SA1201 // Elements should appear in the correct order
#pragma warning disable IDE1006 // Naming Styles
    /// <summary>
    /// Shadow settings: a black brush, offset x 0.25 and y 1.5, radius 2 and opacity 0.1.
    /// </summary>
    public static Brush ShadowBrush { get; } = Brush.Black;
#pragma warning restore IDE1006 // Naming Styles
    public static Point ShadowOffset { get; } = new(0.25, 1.5);
    public static float ShadowRadius { get; } = 2;
    public static float ShadowOpacity { get; } = 0.1f;
    /// <summary>
    /// The int base radius 5 is widened to the double 5.0.
    /// </summary>
    public static double InfoViewCornerRadius { get; } = ControlCornerRadius;
#pragma warning restore SA1401 // Fields should be private
#pragma warning restore IDE1006 // Naming Styles
#pragma warning restore SA1201 // Elements should appear in the correct order
    #endregion

    #region ***** Calendar *****
    /// <summary>
    /// Day cells are square, as high as the other controls.
    /// </summary>
    public static double CalendarSize { get; } = ControlHeight;
    /// <summary>
    /// Calendar text copies the label colors declared near the top, so it follows any change to
    /// LabelColor or LabelColorDark.
    /// </summary>
    public static Color CalendarTextColor { get; } = LabelColor;
    public static Color CalendarTextColorDark { get; } = LabelColorDark;
    /// <summary>
    /// The selected day is drawn on the same yellow in both modes, so its text stays black.
    /// </summary>
    public static Color CalendarSelectedTextColor { get; } = AppColors.Black;
    /// <summary>
    /// Matches the light value, since the yellow background below is the same in both modes.
    /// </summary>
    public static Color CalendarSelectedTextColorDark { get; } = AppColors.Black;
    public static Color CalendarSelectedDayBackgroundColor { get; } = AppColors.PostYellow;
    public static Color CalendarSelectedDayBackgroundColorDark { get; } = AppColors.PostYellow;
    public static Color CalendarTodayTextColor { get; } = LabelColor;
    public static Color CalendarTodayTextColorDark { get; } = LabelColorDark;
    /// <summary>
    /// Today is marked with a Black10 fill in light mode and LightGreyDM in dark mode.
    /// </summary>
    public static Color CalendarTodayBackgroundColor { get; } = AppColors.Black10;
    public static Color CalendarTodayBackgroundColorDark { get; } = AppColors.LightGreyDM;
    /// <summary>
    /// Invalid days use the disabled label colors.
    /// </summary>
    public static Color CalendarInvalidTextColor { get; } = LabelColorDisabled;
    public static Color CalendarInvalidTextColorDark { get; } = LabelColorDisabledDark;
    #endregion
}
