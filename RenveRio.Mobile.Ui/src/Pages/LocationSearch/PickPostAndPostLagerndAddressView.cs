/*
 * Lays out an address as a two-row grid with a post icon in column 1 spanning both rows. Row 0
 * holds AddressLine1 as a title and hides it when the line is null or whitespace. Row 1 holds a
 * single label built from AddressLine2, AddressLine3 and a third value read from the
 * BindingContext through a caller-supplied path.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using DynamicData;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Pages.LocationSearch;

public partial class PickPostAndPostLagerndAddressView : Grid
{
    /// <summary>
    /// Holds a binding path rather than display text; the constructor uses it for the last span in
    /// row 1.
    /// </summary>
    private readonly string _addressPath;

    /// <summary>
    /// Each AutoBindable field becomes a bindable property, one-way by default, that the labels
    /// below bind to with this view as source.
    /// </summary>
    [AutoBindable(DefaultBindingMode = "OneWay")]
    private readonly string _addressLine1;
    [AutoBindable(DefaultBindingMode = "OneWay")]
    private readonly string? _addressLine2;
    [AutoBindable(DefaultBindingMode = "OneWay")]
    private readonly string? _addressLine3;

    public PickPostAndPostLagerndAddressView(string addressPath)
    {
        _addressPath = addressPath;

        // With no row spacing and both rows set to Auto, hiding the title label lets row 0 shrink
        // to nothing.
        RowSpacing = 0d;
        RowDefinitions = Rows
            .Define(GridLength.Auto, GridLength.Auto);

        // The newline spans are fixed text, so if AddressLine2 is empty, row 1 still begins with a
        // blank line.
        Children.AddRange(
        [
            new Label
            {
                Margin = 0d,
                Style = LabelAppStyleSheet.TitleSmallLabelStyle
            }.Row(0).Bind(Label.TextProperty, nameof(AddressLine1), source: this)
                .Bind(IsVisibleProperty, nameof(AddressLine1), BindingMode.OneWay, converter: new IsStringNotNullOrWhiteSpaceConverter(), source: this
            ),
            new Label
            {

                FormattedText = new FormattedString
                {
                    Spans =
                    {
                        new Span().Bind(Span.TextProperty, nameof(AddressLine2), BindingMode.OneWay, source: this),
                        new Span { Text = Environment.NewLine },

                        new Span().Bind(Span.TextProperty, nameof(AddressLine3), BindingMode.OneWay, source: this),
                        new Span { Text = Environment.NewLine },
                        new Span().Bind(Span.TextProperty, _addressPath, BindingMode.OneWay, source: BindingContext)
                    }
                }
            }.Row(1),
            new PostIcon
            {
                Glyph = "ü",
                GlyphSize = 25,
                HorizontalOptions = LayoutOptions.End
            }.Row(0).Column(1).RowSpan(2)
        ]);
    }
}
