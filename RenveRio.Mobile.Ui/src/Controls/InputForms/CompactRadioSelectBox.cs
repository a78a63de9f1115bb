/*
 * Builds a compact, vertically stacked card for a radio select box from bindable values that the
 * base class declares. The only method, CreateBorder, returns a Border using the unselected-area
 * style. Inside, a vertical stack holds the inherited IconLayout pushed to the end, then a glyph
 * icon or an image, then a title and a subtitle centred below. Each child binds back to this
 * control as its source, so changing Title, Subtitle, Glyph or IsImage updates the card in place
 * without rebuilding it.
 */
using System.Diagnostics.CodeAnalysis;

using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;

using Microsoft.Maui.Controls.Shapes;

using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

/// <summary>
/// Glyph holds either a font glyph or an image source, and IsImage picks which control shows it.
/// The PostIcon is visible only when Glyph is non-empty and IsImage is false. The Image is visible
/// only when Glyph is non-empty and IsImage is true. Because both conditions need a non-empty
/// Glyph, at most one of the two is visible, and neither shows when Glyph is null or empty. For
/// example, Glyph "photo.png" with IsImage true shows only the 60 by 40 image, while the same value
/// with IsImage false shows only the 40-point icon.
/// </summary>
public class CompactRadioSelectBox : BaseRadioSelectBox
{
    #region Constructors

    /// <summary>
    /// The service provider is passed straight to the base constructor. NotNull is only a
    /// nullable-analysis annotation, so it does not check the argument at run time.
    /// </summary>
    public CompactRadioSelectBox([NotNull] IServiceProvider serviceProvider) : base(serviceProvider)
    {
    }

    #endregion Constructors

    #region Methods

    /// <inheritdoc />
    protected override Border CreateBorder()
        => new Border
        {
            Style = InputFormsAppStyleSheet.AreaUnselectedStyle,
            Margin = new Thickness(1.5),
            Padding = new Thickness(0.0),
            Content = new VerticalStackLayout
            {
                Children =
                {
                    IconLayout
                        .Margin(8)
                        .End(),

                    new PostIcon
                        {
                            HorizontalOptions = LayoutOptions.Center,
                            VerticalOptions = LayoutOptions.Center,
                            GlyphSize = 40
                        }
                        .Bind(
                            PostIcon.GlyphProperty,
                            nameof(Glyph),
                            source: this)
                        .Bind(
                            IsVisibleProperty,
                            bindings:
                            [
                                new Binding(
                                    nameof(Glyph),
                                    source:
                                    this,
                                    converter: new IsStringNotNullOrEmptyConverter()),
                                new Binding(
                                    nameof(IsImage),
                                    source: this,
                                    converter: new InvertedBoolConverter())
                            ],
                            converter: new VariableMultiValueConverter
                            {
                                ConditionType = MultiBindingCondition.All
                            })
                        .Center(),
                    new Image
                        {
                            HeightRequest = 40,
                            WidthRequest = 60
                        }
                        .Bind(
                            IsVisibleProperty,
                            bindings:
                            [
                                new Binding(
                                    nameof(Glyph),
                                    source:
                                    this,
                                    converter: new IsStringNotNullOrEmptyConverter()),
                                new Binding(nameof(IsImage), source: this)
                            ],
                            converter: new VariableMultiValueConverter
                            {
                                ConditionType = MultiBindingCondition.All
                            })
                        .Bind(
                            Image.SourceProperty,
                            nameof(Glyph),
                            source: this)
                        .Center(),
                    new VerticalStackLayout
                        {
                            Margin = new Thickness(0, 8),
                            Padding = new Thickness(0),
                            VerticalOptions = LayoutOptions.Center,
                            Children =
                            {
                                new Label
                                    {
                                        // The title uses the large body style and the subtitle the
                                        // medium one, both centred. Each label's IsVisible is
                                        // bound to its own text through
                                        // IsStringNotNullOrEmptyConverter, so an empty value hides
                                        // the label instead of leaving a blank line. For example,
                                        // Title "Parcel" with an empty Subtitle shows one centred
                                        // line, with the stack's 8-unit top and bottom margin
                                        // still applied.
                                        Style = LabelAppStyleSheet.BodyLargeLabelStyle,
                                        HorizontalTextAlignment = TextAlignment.Center
                                    }
                                    .Bind(
                                        Label.TextProperty,
                                        nameof(Title),
                                        source: this)
                                    .Bind(
                                        IsVisibleProperty,
                                        nameof(Title),
                                        source: this,
                                        converter: new IsStringNotNullOrEmptyConverter()),
                                new Label
                                    {
                                        Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                        HorizontalTextAlignment = TextAlignment.Center
                                    }
                                    .Bind(
                                        Label.TextProperty,
                                        nameof(Subtitle),
                                        source: this)
                                    .Bind(
                                        IsVisibleProperty,
                                        nameof(Subtitle),
                                        source: this,
                                        converter: new IsStringNotNullOrEmptyConverter())
                            }
                        }
                },
            },
        };

    #endregion Methods
}
