/*
 * Builds a shared set of MAUI label text styles in code and registers each one under its own
 * property name, so views and XAML can look them up by key. Four private base styles fix the font
 * family, the bold weight and a text colour that follows the light or dark theme. Every public
 * style adds size, letter spacing, margin or heading level on top of one of those bases through
 * BasedOn, and the last three replace the text colour of a public style. Each disabled variant
 * repeats its enabled twin's setters over a disabled base, so the text colour is the only
 * difference.
 */
using Post.Mobile.CommunityToolkit.Attributes;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

[AddToResourceDictionary]
public class LabelAppStyleSheet : ResourceDictionary
{
    /// <summary>
    /// Keys come from nameof, so each key always equals its property's name and renaming a property
    /// renames its resource key. Every instance of this dictionary adds the same static Style
    /// objects rather than new ones. ResourceDictionary.Add throws when a key is already present,
    /// so each style must be added here only once.
    /// </summary>
    public LabelAppStyleSheet()
    {
        // The private base styles are registered as well, so they can still be looked up by key
        // even though code outside the class cannot reach the properties.
        Add(nameof(BaseLabelStyle), BaseLabelStyle);
        Add(nameof(BaseLabelDisabledStyle), BaseLabelDisabledStyle);
        Add(nameof(BaseBoldLabelStyle), BaseBoldLabelStyle);
        Add(nameof(BaseBoldLabelDisabledStyle), BaseBoldLabelDisabledStyle);

        Add(nameof(HeadlineSmallLabelStyle), HeadlineSmallLabelStyle);

        Add(nameof(TitleLargeLabelStyle), TitleLargeLabelStyle);
        Add(nameof(TitleLargeLabelDisabledStyle), TitleLargeLabelDisabledStyle);
        Add(nameof(TitleMediumLabelStyle), TitleMediumLabelStyle);
        Add(nameof(TitleMediumLabelDisabledStyle), TitleMediumLabelDisabledStyle);
        Add(nameof(TitleSmallLabelStyle), TitleSmallLabelStyle);
        Add(nameof(TitleSmallLabelDisabledStyle), TitleSmallLabelDisabledStyle);

        Add(nameof(BodyLargeLabelStyle), BodyLargeLabelStyle);
        Add(nameof(BodyLargeLabelDisabledStyle), BodyLargeLabelDisabledStyle);
        Add(nameof(BodyMediumLabelStyle), BodyMediumLabelStyle);
        Add(nameof(BodyMediumLabelDisabledStyle), BodyMediumLabelDisabledStyle);
        Add(nameof(BodySmallLabelStyle), BodySmallLabelStyle);
        Add(nameof(BodySmallLabelDisabledStyle), BodySmallLabelDisabledStyle);

        Add(nameof(LabelLargeLabelStyle), LabelLargeLabelStyle);
        Add(nameof(LabelLargeLabelDisabledStyle), LabelLargeLabelDisabledStyle);
        Add(nameof(LabelMediumLabelStyle), LabelMediumLabelStyle);
        Add(nameof(LabelSmallLabelStyle), LabelSmallLabelStyle);
        Add(nameof(LabelMediumLabelDisabledStyle), LabelMediumLabelDisabledStyle);

        Add(nameof(UrlLabelStyle), UrlLabelStyle);
        Add(nameof(ErrorLabelStyle), ErrorLabelStyle);

        Add(nameof(GroupHeaderLabelStyle), GroupHeaderLabelStyle);
    }

    #region Base Style
    /// <summary>
    /// Static initializers run in the order they appear, so these base styles must stay above every
    /// style that passes them to BasedOn; moved below, BasedOn would receive null.
    /// AddAppThemeBinding picks the first colour in the light theme and the second in the dark
    /// theme.
    /// </summary>
    static Style BaseLabelStyle { get; set; } = new Style<Label>(
        (Label.FontFamilyProperty, StyleConstants.LabelFontFamily)
    )
    .AddAppThemeBinding(Label.TextColorProperty, StyleConstants.LabelColor, StyleConstants.LabelColorDark);

    static Style BaseLabelDisabledStyle { get; set; } = new Style<Label>(
        (Label.FontFamilyProperty, StyleConstants.LabelFontFamily)
    )
    .AddAppThemeBinding(Label.TextColorProperty, StyleConstants.LabelColorDisabled, StyleConstants.LabelColorDisabledDark);

    /// <summary>
    /// Bold comes from both the bold font family and FontAttributes.Bold; the disabled twin below
    /// repeats both setters and changes only the colour constants.
    /// </summary>
    static Style BaseBoldLabelStyle { get; set; } = new Style<Label>(
        (Label.FontFamilyProperty, StyleConstants.LabelBoldFontFamily),
        (Label.FontAttributesProperty, FontAttributes.Bold)
    )
    .AddAppThemeBinding(Label.TextColorProperty, StyleConstants.LabelColor, StyleConstants.LabelColorDark);

    static Style BaseBoldLabelDisabledStyle { get; set; } = new Style<Label>(
        (Label.FontFamilyProperty, StyleConstants.LabelBoldFontFamily),
        (Label.FontAttributesProperty, FontAttributes.Bold)
    )
    .AddAppThemeBinding(Label.TextColorProperty, StyleConstants.LabelColorDisabled, StyleConstants.LabelColorDisabledDark);

    #endregion

    #region HeadLine Style
    /// <summary>
    /// These setters are added to those of BaseBoldLabelStyle, and a property set in both takes
    /// this style's value. Heading level 1 marks this as the top heading for screen readers, and
    /// the title styles use levels 2 to 4 from large to small.
    /// </summary>
    public static Style HeadlineSmallLabelStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.HeadlineSmallCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.HeadlineSmallFontSize),
        (View.MarginProperty, StyleConstants.LabelMediumMargin),
        (SemanticProperties.HeadingLevelProperty, SemanticHeadingLevel.Level1)
        )
        .BasedOn(BaseBoldLabelStyle);
    #endregion

    #region Title Style
    /// <summary>
    /// Title styles share LabelMediumMargin with the headline, so changing that constant moves
    /// every heading label at once.
    /// </summary>
    public static Style TitleLargeLabelStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.TitleLargeCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.TitleLargeFontSize),
        (View.MarginProperty, StyleConstants.LabelMediumMargin),
        (SemanticProperties.HeadingLevelProperty, SemanticHeadingLevel.Level2)
    )
    .BasedOn(BaseBoldLabelStyle);
     /// <summary>
     /// Same setters as TitleLargeLabelStyle over the disabled bold base, so a change to one has to
     /// be copied to the other to keep the pair alike.
     /// </summary>
     public static Style TitleLargeLabelDisabledStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.TitleLargeCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.TitleLargeFontSize),
        (View.MarginProperty, StyleConstants.LabelMediumMargin),
        (SemanticProperties.HeadingLevelProperty, SemanticHeadingLevel.Level2)
    )
    .BasedOn(BaseBoldLabelDisabledStyle);

    public static Style TitleMediumLabelStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.TitleMediumCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.TitleMediumFontSize),
        (View.MarginProperty, StyleConstants.LabelMediumMargin),
        (SemanticProperties.HeadingLevelProperty, SemanticHeadingLevel.Level3)
    )
    .BasedOn(BaseBoldLabelStyle);
     public static Style TitleMediumLabelDisabledStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.TitleMediumCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.TitleMediumFontSize),
        (View.MarginProperty, StyleConstants.LabelMediumMargin),
        (SemanticProperties.HeadingLevelProperty, SemanticHeadingLevel.Level3)
    )
    .BasedOn(BaseBoldLabelDisabledStyle);

    public static Style TitleSmallLabelStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.TitleSmallCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.TitleSmallFontSize),
        (View.MarginProperty, StyleConstants.LabelMediumMargin),
        (SemanticProperties.HeadingLevelProperty, SemanticHeadingLevel.Level4)
    )
    .BasedOn(BaseBoldLabelStyle);
     public static Style TitleSmallLabelDisabledStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.TitleSmallCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.TitleSmallFontSize),
        (View.MarginProperty, StyleConstants.LabelMediumMargin),
        (SemanticProperties.HeadingLevelProperty, SemanticHeadingLevel.Level4)
    )
    .BasedOn(BaseBoldLabelDisabledStyle);

    #endregion

    #region Body Style
    /// <summary>
    /// Body styles set no margin and no heading level, and they build on the regular, non-bold
    /// base.
    /// </summary>
    public static Style BodyLargeLabelStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.BodyLargeCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.BodyLargeFontSize)
    )
    .BasedOn(BaseLabelStyle);
     public static Style BodyLargeLabelDisabledStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.BodyLargeCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.BodyLargeFontSize)
    )
    .BasedOn(BaseLabelDisabledStyle);

    public static Style BodyMediumLabelStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.BodyMediumCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.BodyMediumFontSize)
    )
    .BasedOn(BaseLabelStyle);
     public static Style BodyMediumLabelDisabledStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.BodyMediumCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.BodyMediumFontSize)
    )
    .BasedOn(BaseLabelDisabledStyle);

    public static Style BodySmallLabelStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.BodySmallCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.BodySmallFontSize)
    )
    .BasedOn(BaseLabelStyle);
     public static Style BodySmallLabelDisabledStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.BodySmallCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.BodySmallFontSize)
    )
    .BasedOn(BaseLabelDisabledStyle);

    #endregion

    #region Label Style
    /// <summary>
    /// The only style in this region that builds on the bold base and sets a heading level, 5,
    /// which ranks below the title levels.
    /// </summary>
    public static Style LabelLargeLabelStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.LabelLargeCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.LabelLargeFontSize),
        (SemanticProperties.HeadingLevelProperty, SemanticHeadingLevel.Level5)
    )
    .BasedOn(BaseBoldLabelStyle);
     public static Style LabelLargeLabelDisabledStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.LabelLargeCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.LabelLargeFontSize),
        (SemanticProperties.HeadingLevelProperty, SemanticHeadingLevel.Level5)
    )
    .BasedOn(BaseBoldLabelDisabledStyle);

    /// <summary>
    /// UrlLabelStyle is based on this style, so edits here also reach URL labels.
    /// </summary>
    public static Style LabelMediumLabelStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.LabelMediumCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.LabelMediumFontSize)
    )
    .BasedOn(BaseLabelStyle);
    /// <summary>
    /// Has no disabled twin, unlike the large and medium sizes.
    /// </summary>
    public static Style LabelSmallLabelStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.LabelMediumCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.LabelSmallFontSize)
    )
    .BasedOn(BaseLabelStyle);
     public static Style LabelMediumLabelDisabledStyle { get; set; } = new Style<Label>(
        (Label.CharacterSpacingProperty, StyleConstants.LabelMediumCharacterSpacing),
        (Label.FontSizeProperty, StyleConstants.LabelMediumFontSize)
    )
    .BasedOn(BaseLabelDisabledStyle);

    /// <summary>
    /// With an empty setter list, the style takes everything from LabelMediumLabelStyle, and only
    /// its own theme-bound text colour replaces the inherited one. BasedOn keeps the object held at
    /// initialisation, so assigning a new style to LabelMediumLabelStyle later does not change this
    /// one.
    /// </summary>
    public static Style UrlLabelStyle { get; set; } = new Style<Label>()
    .AddAppThemeBinding(Label.TextColorProperty, StyleConstants.UrlLabelTextColor, StyleConstants.UrlLabelTextColorDark)
    .BasedOn(LabelMediumLabelStyle);

    /// <summary>
    /// BasedOn comes before the colour binding here, the reverse of UrlLabelStyle; both calls
    /// configure the same Style, so the result is the same: LabelLarge size, bold weight and
    /// heading level 5, with the error colour replacing the inherited one.
    /// </summary>
    public static Style ErrorLabelStyle { get; set; } = new Style<Label>()
    .BasedOn(LabelLargeLabelStyle)
    .AddAppThemeBinding(Label.TextColorProperty, StyleConstants.ErrorLabelTextColor, StyleConstants.ErrorLabelTextColorDark);

    #endregion

    /// <summary>
    /// Takes the BodyLarge size and spacing on the regular base and replaces only the text colour;
    /// it must stay below BodyLargeLabelStyle for the same initialisation-order reason as the base
    /// styles.
    /// </summary>
    public static Style GroupHeaderLabelStyle { get; set; } = new Style<Label>()
    .BasedOn(BodyLargeLabelStyle)
    .AddAppThemeBinding(Label.TextColorProperty, StyleConstants.GroupHeaderLabelTextColor, StyleConstants.GroupHeaderLabelTextColorDark);
}
