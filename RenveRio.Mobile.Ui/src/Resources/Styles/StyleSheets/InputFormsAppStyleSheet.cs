/*
 * Builds the keyed styles for form inputs (entries, pickers, date pickers, editors), selectable
 * bordered areas, list boxes and segmented buttons, and registers them in this resource
 * dictionary. Each style is a static property built once, from a Style<T> with fixed setters plus
 * light/dark theme bindings, and is often chained with BasedOn to a base style declared above it.
 * The constructor then adds every property under its own name. The state variants
 * (focused/unfocused, error, selected/unselected, disabled) are separate keyed entries, not visual
 * states inside one style, so whatever shows a state must pick the matching key.
 */
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Post.Mobile.CommunityToolkit.Attributes;

namespace RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

/// <summary>
/// All the dictionary's entries are added in the constructor; nothing else in this class adds or
/// removes any.
/// </summary>
[AddToResourceDictionary]
public class InputFormsAppStyleSheet : ResourceDictionary
{
    /// <summary>
    /// Each key comes from nameof, so renaming a property also renames the key that every lookup
    /// must use. The styles are added with explicit keys, so none of them is applied implicitly to
    /// controls. The values are read here from the static properties, so assigning a new Style to a
    /// property afterwards does not change an entry that a dictionary already holds.
    /// </summary>
    public InputFormsAppStyleSheet()
    {
        // Entry
        base.Add(nameof(BaseEntryStyle), BaseEntryStyle);
        // Added under its key although the property is private, so the style is still reachable by
        // key even though other classes cannot reference the property.
        base.Add(nameof(BaseEntryErrorStyle), BaseEntryErrorStyle);

        // Border - Area
        base.Add(nameof(BaseAreaStyle), BaseAreaStyle);

        // Picker
        base.Add(nameof(BasePickerStyle), BasePickerStyle);
        // BasePickerErrorStyle and BaseDatePickerErrorStyle add no setters of their own; they
        // serve as the shared parent of the error variants further down.
        base.Add(nameof(BasePickerErrorStyle), BasePickerErrorStyle);
        base.Add(nameof(BaseDatePickerStyle), BaseDatePickerStyle);
        base.Add(nameof(BaseDatePickerErrorStyle), BaseDatePickerErrorStyle);

        // Editor - Description
        base.Add(nameof(BaseEditorStyle), BaseEditorStyle);
        base.Add(nameof(BaseEditorErrorStyle), BaseEditorErrorStyle);


        // Border - MultiSelectArea
        base.Add(nameof(MultiSelectAreaUnselectedStyle), MultiSelectAreaUnselectedStyle);
        base.Add(nameof(MultiSelectAreaSelectedStyle), MultiSelectAreaSelectedStyle);

        // Border - Area
        base.Add(nameof(AreaUnselectedStyle), AreaUnselectedStyle);
        base.Add(nameof(AreaSelectedStyle), AreaSelectedStyle);

        // Border - List box
        base.Add(nameof(ListSelectBoxUnselectedStyle), ListSelectBoxUnselectedStyle);
        base.Add(nameof(ListSelectBoxSelectedStyle), ListSelectBoxSelectedStyle);

        // Picker
        base.Add(nameof(PickerFocusedStyle), PickerFocusedStyle);
        // Pickers get four keys, one for each pairing of focus (focused/unfocused) with validity
        // (normal/error); date pickers follow the same scheme.
        base.Add(nameof(PickerUnfocusedStyle), PickerUnfocusedStyle);
        base.Add(nameof(PickerErrorFocusedStyle), PickerErrorFocusedStyle);
        base.Add(nameof(PickerErrorUnfocusedStyle), PickerErrorUnfocusedStyle);
        base.Add(nameof(DatePickerFocusedStyle), DatePickerFocusedStyle);
        base.Add(nameof(DatePickerUnfocusedStyle), DatePickerUnfocusedStyle);
        base.Add(nameof(DatePickerErrorFocusedStyle), DatePickerErrorFocusedStyle);
        base.Add(nameof(DatePickerErrorUnfocusedStyle), DatePickerErrorUnfocusedStyle);

        // Editor - Description
        base.Add(nameof(EditorFocusedStyle), EditorFocusedStyle);
        // Editors use the same four-way focus × error scheme as the pickers above.
        base.Add(nameof(EditorUnfocusedStyle), EditorUnfocusedStyle);
        base.Add(nameof(EditorErrorFocusedStyle), EditorErrorFocusedStyle);
        base.Add(nameof(EditorErrorUnfocusedStyle), EditorErrorUnfocusedStyle);

        // SegmentedButton
        base.Add(nameof(SegmentedButtonUnselectedTitleTextStyle), SegmentedButtonUnselectedTitleTextStyle);
        // Segmented button text comes in title, description and description-only forms, each with
        // unselected, selected and disabled variants.
        base.Add(nameof(SegmentedButtonSelectedTitleTextStyle), SegmentedButtonSelectedTitleTextStyle);
        base.Add(nameof(SegmentedButtonDisabledTitleTextStyle), SegmentedButtonDisabledTitleTextStyle);
        base.Add(
            nameof(SegmentedButtonUnselectedDescriptionTextStyle),
            SegmentedButtonUnselectedDescriptionTextStyle
        );
        base.Add(
            nameof(SegmentedButtonUnselectedDescriptionOnlyTextStyle),
            SegmentedButtonUnselectedDescriptionOnlyTextStyle
        );
        base.Add(nameof(SegmentedButtonSelectedDescriptionTextStyle), SegmentedButtonSelectedDescriptionTextStyle);
        base.Add(
            nameof(SegmentedButtonSelectedDescriptionOnlyTextStyle),
            SegmentedButtonSelectedDescriptionOnlyTextStyle
        );
        base.Add(nameof(SegmentedButtonDisabledDescriptionTextStyle), SegmentedButtonDisabledDescriptionTextStyle);
        base.Add(
            nameof(SegmentedButtonDisabledDescriptionOnlyTextStyle),
            SegmentedButtonDisabledDescriptionOnlyTextStyle
        );
        // The area styles set only the background of the button's container, one per state.
        base.Add(nameof(SegmentedButtonAreaUnselectedStyle), SegmentedButtonAreaUnselectedStyle);
        base.Add(nameof(SegmentedButtonAreaSelectedStyle), SegmentedButtonAreaSelectedStyle);
        base.Add(nameof(SegmentedButtonAreaDisabledStyle), SegmentedButtonAreaDisabledStyle);
    }

    /// <summary>
    /// Font size, family, centred text and minimum height are fixed; background and text colour are
    /// theme bindings that take the light or the dark value from the current app theme and follow
    /// theme changes.
    /// </summary>
    public static Style BaseEntryStyle { get; set; } =
        new Style<Entry>([
            (Entry.FontSizeProperty, StyleConstants.BodyMediumFontSize),
            (Entry.FontFamilyProperty, StyleConstants.LabelFontFamily),
            (Entry.VerticalTextAlignmentProperty, TextAlignment.Center),
            (VisualElement.MinimumHeightRequestProperty, StyleConstants.EntryHeight)
        ])
        .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.EntryBackgroundColor, StyleConstants.EntryBackgroundColorDark)
        .AddAppThemeBinding(Entry.TextColorProperty, StyleConstants.EntryTextColor, StyleConstants.EntryTextColorDark);

    /// <summary>
    /// Static initializers run in textual order, so BaseEntryStyle must stay declared above this
    /// one; if it were moved below, BasedOn would receive null here. The error form changes the
    /// placeholder colour to the error colour on top of the base entry look.
    /// </summary>
    static Style BaseEntryErrorStyle { get; set; } =
        new Style<Entry>([])
        .BasedOn(BaseEntryStyle)
        .AddAppThemeBinding(Entry.PlaceholderColorProperty, StyleConstants.EntryErrorTextColor, StyleConstants.EntryErrorTextColorDark)
        .AddAppThemeBinding(Entry.TextColorProperty, StyleConstants.EntryTextColor, StyleConstants.EntryTextColorDark);

    /// <summary>
    /// Only the stroke thickness is set here; the rest of the border look is inherited from
    /// AppStyleSheet.BaseRoundedBorderStyle, and every area style below builds on this one.
    /// </summary>
    static Style BaseAreaStyle { get; set; } =
        new Style<Border>([
            (Border.StrokeThicknessProperty, StyleConstants.BaseAreaBorderThickness),
        ])
        .BasedOn(AppStyleSheet.BaseRoundedBorderStyle);

    /// <summary>
    /// Unlike the date picker base, this style also binds TitleColor, which PickerUnfocusedStyle
    /// and the picker error variants replace.
    /// </summary>
    static Style BasePickerStyle { get; set; } =
        new Style<Picker>([
            (Picker.FontSizeProperty, StyleConstants.PickerFontSize),
            (Picker.FontFamilyProperty, StyleConstants.LabelFontFamily),
            (VisualElement.MinimumHeightRequestProperty, StyleConstants.PickerHeight)
        ])
        .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.PickerBackgroundColor, StyleConstants.PickerBackgroundColorDark)
        .AddAppThemeBinding(Picker.TextColorProperty, StyleConstants.PickerTextColor, StyleConstants.PickerTextColorDark)
        .AddAppThemeBinding(Picker.TitleColorProperty, StyleConstants.PickerTitleTextColor, StyleConstants.PickerTitleTextColorDark);

    /// <summary>
    /// An empty setter list, so the style looks exactly like BasePickerStyle until a derived style
    /// adds to it.
    /// </summary>
    static Style BasePickerErrorStyle { get; set; } =
        new Style<Picker>([])
        .BasedOn(BasePickerStyle);

    /// <summary>
    /// Same font, height and colours as the picker base, minus the title colour.
    /// </summary>
    static Style BaseDatePickerStyle { get; set; } =
        new Style<DatePicker>([
            (DatePicker.FontSizeProperty, StyleConstants.PickerFontSize),
            (DatePicker.FontFamilyProperty, StyleConstants.LabelFontFamily),
            (VisualElement.MinimumHeightRequestProperty, StyleConstants.PickerHeight)
        ])
        .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.PickerBackgroundColor, StyleConstants.PickerBackgroundColorDark)
        .AddAppThemeBinding(DatePicker.TextColorProperty, StyleConstants.PickerTextColor, StyleConstants.PickerTextColorDark);

    static Style BaseDatePickerErrorStyle { get; set; } =
        new Style<DatePicker>([])
        .BasedOn(BaseDatePickerStyle);

    /// <summary>
    /// The base already uses the unfocused placeholder colour, so EditorFocusedStyle, which adds
    /// nothing, shows the same placeholder as EditorUnfocusedStyle.
    /// </summary>
    static Style BaseEditorStyle { get; set; } =
        new Style<Editor>([
            (Editor.FontSizeProperty, StyleConstants.EditorFontSize),
            (Editor.FontFamilyProperty, StyleConstants.LabelFontFamily),
        ])
        .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.EditorBackgroundColor, StyleConstants.EditorBackgroundColorDark)
        .AddAppThemeBinding(Editor.TextColorProperty, StyleConstants.EditorTextColor, StyleConstants.EditorTextColorDark)
        .AddAppThemeBinding(Editor.PlaceholderColorProperty, StyleConstants.EditorUnfocusedPlaceholderColor, StyleConstants.EditorUnfocusedPlaceholderColorDark);

    /// <summary>
    /// Only the placeholder moves to the error colour; text colour stays the one from
    /// BaseEditorStyle unless a derived style changes it.
    /// </summary>
    static Style BaseEditorErrorStyle { get; set; } =
        new Style<Editor>([])
        .BasedOn(BaseEditorStyle)
        .AddAppThemeBinding(Editor.PlaceholderColorProperty, StyleConstants.EditorErrorPlaceholderColor, StyleConstants.EditorErrorPlaceholderColorDark);

    /// <summary>
    /// A setter in a derived style wins over a setter for the same property in its BasedOn parent;
    /// here background and stroke are added on top of the thickness from BaseAreaStyle. Stroke
    /// takes a Brush, so each theme colour is converted with ToBrush while the style is built.
    /// </summary>
    public static Style MultiSelectAreaUnselectedStyle { get; set; } =
        new Style<Border>([])
        .BasedOn(BaseAreaStyle)
        .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.AreaBackgroundColor, StyleConstants.AreaBackgroundColorDark)
        .AddAppThemeBinding(Border.StrokeProperty, StyleConstants.AreaBorderColor.ToBrush(), StyleConstants.AreaBorderColorDark.ToBrush());

    /// <summary>
    /// Selected form: the same structure as the unselected one, with the selected background and
    /// border colours.
    /// </summary>
    public static Style MultiSelectAreaSelectedStyle { get; set; } =
        new Style<Border>([])
        .BasedOn(BaseAreaStyle)
        .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.AreaSelectedBackgroundColor, StyleConstants.AreaSelectedBackgroundColorDark)
        .AddAppThemeBinding(Border.StrokeProperty, StyleConstants.AreaSelectedBorderColor.ToBrush(), StyleConstants.AreaSelectedBorderColorDark.ToBrush());

    /// <summary>
    /// Uses the same constants as MultiSelectAreaUnselectedStyle, so both keys look alike while
    /// those constants stay shared, yet each key can change on its own.
    /// </summary>
    public static Style AreaUnselectedStyle { get; set; } =
        new Style<Border>([])
        .BasedOn(BaseAreaStyle)
        .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.AreaBackgroundColor, StyleConstants.AreaBackgroundColorDark)
        .AddAppThemeBinding(Border.StrokeProperty, StyleConstants.AreaBorderColor.ToBrush(), StyleConstants.AreaBorderColorDark.ToBrush());

    public static Style AreaSelectedStyle { get; set; } =
        new Style<Border>([])
        .BasedOn(BaseAreaStyle)
        .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.AreaSelectedBackgroundColor, StyleConstants.AreaSelectedBackgroundColorDark)
        .AddAppThemeBinding(Border.StrokeProperty, StyleConstants.AreaSelectedBorderColor.ToBrush(), StyleConstants.AreaSelectedBorderColorDark.ToBrush());

    /// <summary>
    /// Not based on BaseAreaStyle, so these list box styles carry no stroke thickness or
    /// rounded-border base; they set only the background.
    /// </summary>
    public static Style ListSelectBoxUnselectedStyle { get; set; } =
        new Style<Border>([])
        .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.ListSelectBoxBackgroundColor, StyleConstants.ListSelectBoxBackgroundColorDark);

    public static Style ListSelectBoxSelectedStyle { get; set; } =
        new Style<Border>([])
        .AddAppThemeBinding(VisualElement.BackgroundColorProperty, StyleConstants.ListSelectBoxSelectedBackgroundColor, StyleConstants.ListSelectBoxSelectedBackgroundColorDark);

    /// <summary>
    /// Adds no setters; kept as its own key so focused pickers can be restyled without touching
    /// BasePickerStyle.
    /// </summary>
    public static Style PickerFocusedStyle { get; set; } =
        new Style<Picker>([])
        .BasedOn(BasePickerStyle);

    /// <summary>
    /// Trace of the title colour: a focused picker keeps PickerTitleTextColor from BasePickerStyle,
    /// while this style replaces it with PickerTitleUnfocusedTextColor; font, height, background
    /// and text colour stay inherited.
    /// </summary>
    public static Style PickerUnfocusedStyle { get; set; } =
        new Style<Picker>([])
        .BasedOn(BasePickerStyle)
        .AddAppThemeBinding(Picker.TitleColorProperty, StyleConstants.PickerTitleUnfocusedTextColor, StyleConstants.PickerTitleUnfocusedTextColorDark);

    /// <summary>
    /// While focused, an errored picker has its title and text set back to the normal picker
    /// colours, so it looks like a normal picker.
    /// </summary>
    public static Style PickerErrorFocusedStyle { get; set; } =
        new Style<Picker>([])
        .BasedOn(BasePickerErrorStyle)
        .AddAppThemeBinding(Picker.TitleColorProperty, StyleConstants.PickerTitleTextColor, StyleConstants.PickerTitleTextColorDark)
        .AddAppThemeBinding(Picker.TextColorProperty, StyleConstants.PickerTextColor, StyleConstants.PickerTextColorDark);

    /// <summary>
    /// Once focus leaves, both title and text take the picker error colours.
    /// </summary>
    public static Style PickerErrorUnfocusedStyle { get; set; } =
        new Style<Picker>([])
        .BasedOn(BasePickerErrorStyle)
        .AddAppThemeBinding(Picker.TitleColorProperty, StyleConstants.PickerErrorTitleTextColor, StyleConstants.PickerErrorTitleTextColorDark)
        .AddAppThemeBinding(Picker.TextColorProperty, StyleConstants.PickerErrorTextColor, StyleConstants.PickerErrorTextColorDark);

    /// <summary>
    /// Both date picker focus styles add nothing, so a date picker without an error looks the same
    /// whether or not it is focused.
    /// </summary>
    public static Style DatePickerFocusedStyle { get; set; } =
        new Style<DatePicker>([])
        .BasedOn(BaseDatePickerStyle);

    public static Style DatePickerUnfocusedStyle { get; set; } =
        new Style<DatePicker>([])
        .BasedOn(BaseDatePickerStyle);

    /// <summary>
    /// As with pickers, a focused date picker with an error shows the normal text colour.
    /// </summary>
    public static Style DatePickerErrorFocusedStyle { get; set; } =
        new Style<DatePicker>([])
        .BasedOn(BaseDatePickerErrorStyle)
        .AddAppThemeBinding(DatePicker.TextColorProperty, StyleConstants.PickerTextColor, StyleConstants.PickerTextColorDark);

    /// <summary>
    /// When unfocused, the error shows as the picker error text colour; date pickers have no title
    /// colour to change.
    /// </summary>
    public static Style DatePickerErrorUnfocusedStyle { get; set; } =
        new Style<DatePicker>([])
        .BasedOn(BaseDatePickerErrorStyle)
        .AddAppThemeBinding(DatePicker.TextColorProperty, StyleConstants.PickerErrorTextColor, StyleConstants.PickerErrorTextColorDark);

    /// <summary>
    /// Inherits everything from BaseEditorStyle, including its unfocused placeholder colour.
    /// </summary>
    public static Style EditorFocusedStyle { get; set; } =
        new Style<Editor>([])
        .BasedOn(BaseEditorStyle);

    public static Style EditorUnfocusedStyle { get; set; } =
        new Style<Editor>([])
        .BasedOn(BaseEditorStyle)
        .AddAppThemeBinding(Editor.PlaceholderColorProperty, StyleConstants.EditorUnfocusedPlaceholderColor, StyleConstants.EditorUnfocusedPlaceholderColorDark);

    /// <summary>
    /// Text turns to the error colour while focused, and the placeholder keeps the error colour
    /// from BaseEditorErrorStyle.
    /// </summary>
    public static Style EditorErrorFocusedStyle { get; set; } =
        new Style<Editor>([])
        .BasedOn(BaseEditorErrorStyle)
        .AddAppThemeBinding(Editor.TextColorProperty, StyleConstants.EditorErrorTextColor, StyleConstants.EditorErrorTextColorDark);

    /// <summary>
    /// When unfocused, the error shows only through the placeholder colour; the text keeps the
    /// normal editor colour.
    /// </summary>
    public static Style EditorErrorUnfocusedStyle { get; set; } =
        new Style<Editor>([])
        .BasedOn(BaseEditorErrorStyle);

    /// <summary>
    /// The order of the fluent calls does not matter: BasedOn only sets the parent, and the text
    /// colour set here still overrides any text colour that TitleLargeLabelStyle sets.
    /// </summary>
    public static Style SegmentedButtonUnselectedTitleTextStyle { get; set; } =
        new Style<Label>([])
        .AddAppThemeBinding(
            Label.TextColorProperty,
            StyleConstants.SegmentedButtonsUnselectedTextColor,
            StyleConstants.SegmentedButtonsUnselectedTextColorDark
        )
        .BasedOn(LabelAppStyleSheet.TitleLargeLabelStyle);

    public static Style SegmentedButtonSelectedTitleTextStyle { get; set; } =
        new Style<Label>([])
        .AddAppThemeBinding(
            Label.TextColorProperty,
            StyleConstants.SegmentedButtonsSelectedTextColor,
            StyleConstants.SegmentedButtonsSelectedTextColorDark
        )
        .BasedOn(LabelAppStyleSheet.TitleLargeLabelStyle);

    /// <summary>
    /// Builds on the disabled title label style and replaces its text colour with the segmented
    /// button disabled colour.
    /// </summary>
    public static Style SegmentedButtonDisabledTitleTextStyle { get; set; } =
        new Style<Label>([])
        .AddAppThemeBinding(
            Label.TextColorProperty,
            StyleConstants.SegmentedButtonsDisabledTextColor,
            StyleConstants.SegmentedButtonsDisabledTextColor
        )
        .BasedOn(LabelAppStyleSheet.TitleLargeLabelDisabledStyle);

    /// <summary>
    /// Description text uses the medium label style, while the description-only forms use the large
    /// label style, so text shown on its own renders larger.
    /// </summary>
    public static Style SegmentedButtonUnselectedDescriptionTextStyle { get; set; } =
        new Style<Label>([])
        .AddAppThemeBinding(
            Label.TextColorProperty,
            StyleConstants.SegmentedButtonsUnselectedTextColor,
            StyleConstants.SegmentedButtonsUnselectedTextColorDark
        )
        .BasedOn(LabelAppStyleSheet.LabelMediumLabelStyle);

    public static Style SegmentedButtonUnselectedDescriptionOnlyTextStyle { get; set; } =
        new Style<Label>([])
        .AddAppThemeBinding(
            Label.TextColorProperty,
            StyleConstants.SegmentedButtonsUnselectedTextColor,
            StyleConstants.SegmentedButtonsUnselectedTextColorDark
        )
        .BasedOn(LabelAppStyleSheet.LabelLargeLabelStyle);

    /// <summary>
    /// Selected forms differ from the unselected ones only in the bound text colour.
    /// </summary>
    public static Style SegmentedButtonSelectedDescriptionTextStyle { get; set; } =
        new Style<Label>([])
        .AddAppThemeBinding(
            Label.TextColorProperty,
            StyleConstants.SegmentedButtonsSelectedTextColor,
            StyleConstants.SegmentedButtonsSelectedTextColorDark
        )
        .BasedOn(LabelAppStyleSheet.LabelMediumLabelStyle);

    public static Style SegmentedButtonSelectedDescriptionOnlyTextStyle { get; set; } =
        new Style<Label>([])
        .AddAppThemeBinding(
            Label.TextColorProperty,
            StyleConstants.SegmentedButtonsSelectedTextColor,
            StyleConstants.SegmentedButtonsSelectedTextColorDark
        )
        .BasedOn(LabelAppStyleSheet.LabelLargeLabelStyle);

    /// <summary>
    /// Based on the disabled medium label style, with the disabled colour for the text.
    /// </summary>
    public static Style SegmentedButtonDisabledDescriptionTextStyle { get; set; } =
        new Style<Label>([])
        .AddAppThemeBinding(
            Label.TextColorProperty,
            StyleConstants.SegmentedButtonsDisabledTextColor,
            StyleConstants.SegmentedButtonsDisabledTextColor
        )
        .BasedOn(LabelAppStyleSheet.LabelMediumLabelDisabledStyle);

    public static Style SegmentedButtonDisabledDescriptionOnlyTextStyle { get; set; } =
        new Style<Label>([])
        .AddAppThemeBinding(
            Label.TextColorProperty,
            StyleConstants.SegmentedButtonsDisabledTextColor,
            StyleConstants.SegmentedButtonsDisabledTextColor
        )
        .BasedOn(LabelAppStyleSheet.LabelLargeLabelStyle);

    /// <summary>
    /// These styles target VerticalStackLayout, so the container has to be of that type for them to
    /// apply.
    /// </summary>
    public static Style SegmentedButtonAreaUnselectedStyle { get; set; } =
        new Style<VerticalStackLayout>([])
        .AddAppThemeBinding(
            VisualElement.BackgroundColorProperty,
            StyleConstants.SegmentedButtonsAreaUnselectedBackgroundColor,
            StyleConstants.SegmentedButtonsAreaUnselectedBackgroundColorDark
        );

    public static Style SegmentedButtonAreaSelectedStyle { get; set; } =
        new Style<VerticalStackLayout>([])
        .AddAppThemeBinding(
            VisualElement.BackgroundColorProperty,
            StyleConstants.SegmentedButtonsAreaSelectedBackgroundColor,
            StyleConstants.SegmentedButtonsAreaSelectedBackgroundColorDark
        );

    /// <summary>
    /// The disabled area takes its own light and dark background colours.
    /// </summary>
    public static Style SegmentedButtonAreaDisabledStyle { get; set; } =
        new Style<VerticalStackLayout>([])
        .AddAppThemeBinding(
            VisualElement.BackgroundColorProperty,
            StyleConstants.SegmentedButtonsDisabledAreaColor,
            StyleConstants.SegmentedButtonsDisabledAreaColorDark
        );
}
