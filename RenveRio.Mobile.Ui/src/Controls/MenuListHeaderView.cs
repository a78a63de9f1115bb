/*
 * Builds a list-section header: a top row with an optional left icon, a title and an optional
 * right icon, with a separator line below it, all bound to this view's own bindable properties.
 * The right-icon command does two things. It sets the top row's accessibility button flag, and
 * through HandleCommandChanged it adds or removes a tap gesture on that row whenever the command
 * is set, swapped or cleared.
 */
namespace RenveRio.Mobile.Ui.Controls;

using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Effects;
using CommunityToolkit.Maui.Converters;
using Maui.BindableProperty.Generator.Core;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Windows.Input;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

public partial class MenuListHeaderView : ContentView
{
    /// <summary>
    /// Each [AutoBindable] field backs a generated bindable property (Title, Glyph, RightGlyph,
    /// RightGlyphCommand, HasSeparator), and the bindings below name those properties with nameof.
    /// Title feeds both the label text and the row's semantic description.
    /// </summary>
    [AutoBindable]
    private readonly string _title;
    [AutoBindable]
    private readonly string _glyph;
    [AutoBindable]
    private readonly string? _rightGlyph;
    /// <summary>
    /// Setting this property calls HandleCommandChanged with the old and new values. Whether it is
    /// null also drives the row's IsButton flag through IsNotNullConverter.
    /// </summary>
    [AutoBindable(OnChanged = nameof(HandleCommandChanged))]
    private readonly ICommand? _rightGlyphCommand;
    /// <summary>
    /// This flag only controls the separator's visibility, so the separator stays hidden until
    /// HasSeparator is set to true.
    /// </summary>
    [AutoBindable]
    private readonly bool _hasSeparator;

    /// <summary>
    /// Set in the constructor through Assign, before any property change can reach
    /// HandleCommandChanged, which adds or clears its tap gesture.
    /// </summary>
    private Grid labelGrid;

    public MenuListHeaderView()
    {
        // Row 0 (Star) holds the icon, title and icon row, and row 1 (Auto) sizes to the
        // separator. Zero row spacing keeps the separator directly under the row.
        Content = new Grid
        {
            RowSpacing = 0,
            RowDefinitions = Rows.Define(Star, Auto),

            Children =
            {
                new Grid
                {
                    // The Auto, Star, Auto columns let the title fill whatever width the two icons
                    // leave.
                    ColumnSpacing = 12d,
                    ColumnDefinitions = Columns.Define(Auto, Star, Auto),
                    Padding = new Thickness(0, 8),

                    Children =
                    {
                        new PostIcon
                        {
                            // Each icon is visible only when its glyph is non-null and non-empty,
                            // so a header with no Glyph or RightGlyph shows just the title.
                            VerticalOptions = LayoutOptions.Center,
                            GlyphSize = 24,
                        }
                        .Column(0)
                        .Bind(PostIcon.GlyphProperty, nameof(Glyph), source: this)
                        .Bind(IsVisibleProperty, nameof(Glyph), converter: new IsStringNotNullOrEmptyConverter(), source: this),

                        new Label
                        {
                            Style = LabelAppStyleSheet.TitleMediumLabelStyle,
                            VerticalOptions = LayoutOptions.Center,
                            Margin = 0,
                            Padding = 0,
                        }
                        .Column(1)
                        .Bind(Label.TextProperty, nameof(Title), source: this)
                        .SetAccessibilityIsInAccessibleTree(false),

                        new PostIcon
                        {
                            VerticalOptions = LayoutOptions.Center,
                            GlyphSize = 24
                        }
                        .Bind(PostIcon.GlyphProperty, nameof(RightGlyph), source: this)
                        .Bind(IsVisibleProperty, nameof(RightGlyph), converter: new IsStringNotNullOrEmptyConverter(), source: this)
                        .Column(2),
                    }
                }
                .Assign(out labelGrid)
                .Bind(SemanticProperties.DescriptionProperty, nameof(Title), source: this)
                .SemanticHeadingLevel(SemanticHeadingLevel.Level1)
                .SetAccessibilityIsInAccessibleTree(false)
                .Row(0)
                .Bind(AccessibilityRoutingEffect.IsButtonProperty, nameof(RightGlyphCommand), converter: new IsNotNullConverter(), source: this),
                new Separator()
                .Bind(IsVisibleProperty, nameof(HasSeparator), source: this)
                .AppThemeColorBinding(BackgroundColorProperty, AppColors.Black60, AppColors.Black20)
                .Row(1),
            }
        };
    }

    void HandleCommandChanged(ICommand? oldValue, ICommand? newValue)
    {
        // The gesture is attached only when the command goes from null to non-null. Because the
        // tap binding follows RightGlyphCommand by name, swapping one non-null command for another
        // flows through the existing binding and adds no second recognizer.
        if (oldValue is null && newValue is not null)
        {
            labelGrid.BindTapGesture(nameof(RightGlyphCommand), commandSource: this);
            return;
        }

        if (newValue is null)
        {
            // Clearing removes every recognizer on the row, and in this view only this handler
            // adds them, so a null command leaves the row with no tap action.
            labelGrid.GestureRecognizers.Clear();
        }
    }
}
