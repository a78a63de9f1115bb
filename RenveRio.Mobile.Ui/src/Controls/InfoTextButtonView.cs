using System;
using System.Windows.Input;
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using Microsoft.Maui.Controls;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls;

/// <summary>
///     Text label with an info icon at the left.
///     Label and icon are wrapped in a TapGestureRecognizer that fires <see cref="ClickedCommand"/>.
/// </summary>
public partial class InfoTextButtonView : ContentView
{
    /// <summary>
    /// The generator turns this field into a public bindable ClickedCommand property; the grid's
    /// tap recognizer binds to it, so a null command makes taps do nothing.
    /// </summary>
    [AutoBindable]
    private readonly ICommand? _clickedCommand;

    /// <summary>
    /// The default value is emitted as code, so an unset Text starts as an empty label rather than
    /// null.
    /// </summary>
    [AutoBindable(DefaultValue = "string.Empty")]
    private readonly string? _text;

    [AutoBindable]
    private readonly Style? _labelStyle;

    /// <summary>
    /// Bound one-way into the icon's GlyphSize, so changing it resizes the icon after construction.
    /// </summary>
    [AutoBindable(DefaultValue = "18d")]
    private readonly double _infoGlyphSize;

    /// <summary>
    /// The service provider is only forwarded to the info icon.
    /// </summary>
    public InfoTextButtonView(IServiceProvider serviceProvider)
    {
        // Fills the style before the binding below is created, so the label keeps the disabled
        // large style unless a caller sets LabelStyle.
        LabelStyle ??= LabelAppStyleSheet.LabelLargeLabelDisabledStyle;

        var label = new Label
        {
            HorizontalOptions = LayoutOptions.Fill,
            VerticalOptions = LayoutOptions.Center,
            Style = LabelAppStyleSheet.LabelLargeLabelDisabledStyle,
            Margin = new Thickness(0)
        }
        .Bind(StyleProperty, nameof(LabelStyle), source: this)
        .Bind(Label.TextProperty, nameof(Text), source: this)
        .SetAccessibilityIsButton()
        .SetAccessibilityIsInAccessibleTree();

        // The Auto column sizes to the icon and the Star column gives the label the remaining
        // width; the recognizer sits on the grid, so tapping either the icon or the text runs
        // ClickedCommand.
        Content = new Grid
        {
            ColumnDefinitions = Columns.Define(Auto, Star),
            ColumnSpacing = 8,
            VerticalOptions = LayoutOptions.Center,
            Children =
            {
                new InfoIconView(serviceProvider) { VerticalOptions = LayoutOptions.Center }
                    .Bind(InfoIconView.GlyphSizeProperty, nameof(InfoGlyphSize), source: this)
                    .Column(0),
                label.Column(1)
            }
            ,
            GestureRecognizers =
            {
                new TapGestureRecognizer()
                    .Bind(TapGestureRecognizer.CommandProperty, nameof(ClickedCommand), source: this)
            }
        };
    }
}
