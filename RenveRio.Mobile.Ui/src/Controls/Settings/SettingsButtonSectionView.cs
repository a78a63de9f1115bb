/*
 * Builds one section of the settings screen: an optional icon beside a title, a subtitle, a single
 * action button with a loading indicator, and an optional separator underneath. Every child view
 * binds to this view's own properties with `source: this`, so callers set only those properties
 * and the layout follows. The properties come from the `[AutoBindable]` fields at the bottom,
 * which the bindable-property generator turns into public properties such as `Title` and
 * `ActionCommand`. Two button wrappers are built, secondary and primary, and they share the same
 * text, command, glyph and loading bindings. `UseSecondaryButton` shows one and hides the other
 * through an inverted converter, so exactly one button is visible for any value of that property.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;
using GridExtensions = CommunityToolkit.Maui.Markup.GridExtensions;

namespace RenveRio.Mobile.Ui.Controls.Settings;

/// <summary>
/// Section for the settings home view.
/// </summary>
public partial class SettingsButtonSectionView : ContentView
{
    /// <summary>
    /// The constructor.
    /// </summary>
    public SettingsButtonSectionView()
    {
        // The Star row holds the content and the Auto row holds the separator, so the separator
        // takes only its own height at the bottom of the section.
        Content = new Grid
        {
            RowDefinitions = Rows.Define(Star, Auto),
            Children =
            {
                new VerticalStackLayout
                {
                    // Vertical padding of 16 on the top and bottom only. The title row, subtitle
                    // and button stack directly beneath it. Both button wrappers below carry
                    // identical bindings for text, command, loading state and enabled state.
                    // Flipping `UseSecondaryButton` therefore changes only the button style, while
                    // a running load or the enabled state stays the same. `IsEnabled` is bound
                    // both on each wrapper and, one-way, on its inner button, so disabling the
                    // section disables both levels.
                    Padding = new Thickness(0, 16),
                    Children =
                    {
                        new Grid
                        {
                            // With no column or row spacing, the only gap between the icon and the
                            // title is the icon's 8-unit right margin. The icon sits in an Auto
                            // column, and the title fills the remaining width in the Star column.
                            ColumnSpacing = 0,
                            RowSpacing = 0,
                            ColumnDefinitions = Columns.Define(Auto, Star),
                            Children =
                            {
                                new PostIcon
                                {
                                    // This literal 24 is overridden at once by the binding to
                                    // `GlyphSize`, whose generated default is also 24. When
                                    // `Glyph` is null, empty or only whitespace, the converter
                                    // returns false and the icon is hidden. For example, a `Glyph`
                                    // of `" "` hides the icon, and the title then stands alone in
                                    // the row.
                                    GlyphSize = 24,
                                    VerticalOptions = LayoutOptions.Center,
                                    Margin = new Thickness(0, 0, 8, 0)
                                }
                                .Bind(PostIcon.GlyphProperty, nameof(Glyph), source: this)
                                .Bind(PostIcon.GlyphSizeProperty, nameof(GlyphSize), source: this)
                                .Bind(PostIcon.GlyphColorProperty, nameof(GlyphColor), source: this)
                                .Bind(PostIcon.GlyphColorDarkProperty, nameof(GlyphColorDark), source: this)
                                .Bind(IsVisibleProperty, nameof(Glyph), convert:  (string glyph) => !string.IsNullOrWhiteSpace(glyph), source: this)
                                .Column(0),
                                new Label
                                {
                                    Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                                    VerticalOptions = LayoutOptions.Center
                                }
                                .Bind(Label.TextProperty, nameof(Title), source: this)
                                .Column(1)
                            }
                        },
                        new Label
                        {
                            Style = LabelAppStyleSheet.BodyMediumLabelStyle
                        }
                        .Bind(Label.TextProperty, nameof(Subtitle), source: this),
                        new LoadingIndicatorOnButton
                        {
                            IndicatorAlignment = LayoutOptions.Start,
                            IconButton = new PostIconSecondaryButton()
                            .Bind(PostIconButton.GlyphProperty, nameof(ActionGlyph), source: this)
                            .Bind(PostIconButton.GlyphSizeProperty, nameof(ActionGlyphSize), source: this)
                            .Bind(WidgetButton.IsEnabledProperty, nameof(IsEnabled), BindingMode.OneWay, source: this)
                            .Bind(WidgetButton.WidgetLocationProperty, nameof(ActionGlyphPosition), source: this)
                        }
                        .Bind(LoadingIndicatorOnButton.TextProperty, nameof(ActionText), source: this)
                        .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(ActionCommand), source: this)
                        .Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(IsLoading), source: this)
                        .Bind(IsEnabledProperty, nameof(IsEnabled), source: this)
                        .Bind(IsVisibleProperty, nameof(UseSecondaryButton), source: this),
                        new LoadingIndicatorOnButton
                        {
                            IndicatorAlignment = LayoutOptions.Start,
                            IconButton = new PostIconPrimaryButton()
                            .Bind(PostIconButton.GlyphProperty, nameof(ActionGlyph), source: this)
                            .Bind(PostIconButton.GlyphSizeProperty, nameof(ActionGlyphSize), source: this)
                            .Bind(WidgetButton.IsEnabledProperty, nameof(IsEnabled), BindingMode.OneWay, source: this)
                            .Bind(WidgetButton.WidgetLocationProperty, nameof(ActionGlyphPosition), source: this)
                        }
                        .Bind(LoadingIndicatorOnButton.TextProperty, nameof(ActionText), source: this)
                        .Bind(LoadingIndicatorOnButton.OnTapCommandProperty, nameof(ActionCommand), source: this)
                        .Bind(LoadingIndicatorOnButton.IsLoadingProperty, nameof(IsLoading), source: this)
                        .Bind(IsEnabledProperty, nameof(IsEnabled), source: this)
                        .Bind(IsVisibleProperty, nameof(UseSecondaryButton), converter: new InvertedBoolConverter(), source: this)
                    }
                }
                .Row(0),
                new Separator
                {
                }
                .Row(1)
                .Bind(IsVisibleProperty, nameof(ShowSeparator), source: this)
                
            }
        };
    }
    
    /// <summary>
    /// The <see cref="BindableProperty"/> for the title.
    /// </summary>
    [AutoBindable]
    private readonly string _title;
    
    /// <summary>
    /// The <see cref="BindableProperty"/> for the subtitle.
    /// </summary>
    [AutoBindable]
    private readonly string _subtitle;

    /// <summary>
    /// The <see cref="BindableProperty" /> for the action text.
    /// </summary>
    [AutoBindable]
    private readonly string _actionText;

    /// <summary>
    /// The <see cref="BindableProperty" /> for the action command.
    /// </summary>
    [AutoBindable]
    private readonly System.Windows.Input.ICommand _actionCommand;
    
    /// <summary>
    /// The <see cref="BindableProperty" /> for the action glyph.
    /// </summary>
    [AutoBindable]
    private readonly string _actionGlyph;

    /// <summary>
    /// The <see cref="BindableProperty"/> for the action glyph size.
    /// </summary>
    [AutoBindable(DefaultValue = "24d")]
    private readonly double _actionGlyphSize;

    /// <summary>
    /// Sets whether the action button's glyph sits to the left or right of its text, by feeding
    /// `WidgetLocation` on both inner buttons. Like "24d" and "true" elsewhere, `DefaultValue` is
    /// written as C# expression text, so the enum member is spelled out with its full namespace and
    /// type path. The default is `Left`.
    /// </summary>
    [AutoBindable(DefaultValue = "RenveRio.Mobile.Ui.Controls.Buttons.WidgetButton.PostButtonWidgetLocation.Left")]
    private readonly WidgetButton.PostButtonWidgetLocation _actionGlyphPosition;
    
    /// <summary>
    /// A value indicating whether a separator should be shown.
    /// </summary>
    [AutoBindable(DefaultValue = "true")]
    private readonly bool _showSeparator;
    
    /// <summary>
    /// A value indicating whether a secondary button should be used.
    /// </summary>
    [AutoBindable(DefaultValue = "true")]
    private readonly bool _useSecondaryButton;

    /// <summary>
    /// A value indicating whether the button is loading.
    /// </summary>
    [AutoBindable]
    private readonly bool _isLoading;
    
    /// <summary>
    /// The <see cref="BindableProperty" /> for the glyph.
    /// </summary>
    [AutoBindable]
    private readonly string _glyph;

    /// <summary>
    /// The <see cref="BindableProperty"/> for the glyph size.
    /// </summary>
    [AutoBindable(DefaultValue = "24d")]
    private readonly double _glyphSize;

    /// <summary>
    /// The <see cref="BindableProperty"/> for the glyph color.
    /// </summary>
    [AutoBindable]
    private readonly Color _glyphColor;

    /// <summary>
    /// The <see cref="BindableProperty"/> for the glyph color in dark mode.
    /// </summary>
    [AutoBindable]
    private readonly Color _glyphColorDark;
}
