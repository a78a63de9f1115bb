/*
 * Shows a tappable row of link text followed by a glyph icon, and opens an external address when
 * tapped. The text, label style, glyph size and visibility are generator-backed bindable
 * properties. The inner label and icon bind back to them with this view as the source, so changing
 * a property on the view updates its children. A tap anywhere on the grid runs OpenLink.
 */
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Controls;

public partial class ExternalLinkView : ContentView
{
    [AutoBindable]
    private readonly string _externalLink = null!;

    [AutoBindable]
    private readonly string? _text;

    [AutoBindable]
    private readonly Style _labelStyle = null!;

    [AutoBindable]
    private readonly double _glyphSize;

    /// <summary>
    /// The generated IsVisible hides the inherited one. Its default is false, but the constructor
    /// sets it to true.
    /// </summary>
    [AutoBindable(DefaultValue = "false", HidesUnderlyingProperty = true)]
    private readonly bool _isVisible;

    private readonly IServiceProvider _serviceProvider;

    public ExternalLinkView(IServiceProvider serviceProvider, TextAlignment horizonTextAlignment = TextAlignment.Start)
    {
        _serviceProvider = serviceProvider;

        //Init
        this.Bind(VisualElement.IsVisibleProperty, nameof(IsVisible), source: this);

        GlyphSize = 24;
        // This runs after the inherited IsVisibleProperty is bound to the generated property, so
        // the true value reaches VisualElement.IsVisible.
        this.IsVisible = true;
        LabelStyle = LabelAppStyleSheet.LabelLargeLabelStyle;

        Content = new Grid()
        {
            ColumnDefinitions = Columns.Define(
                    Star,
                    Auto),
            Children =
            {
                new Label()
                    {
                        // Horizontal alignment comes from the constructor argument, which defaults
                        // to Start. The label takes the star column, so the icon stays at the end.
                        VerticalTextAlignment = TextAlignment.Center, HorizontalTextAlignment = horizonTextAlignment
                    }
                    .AppThemeColorBinding(
                        Label.TextColorProperty,
                        StyleConstants.LabelLinkColor,
                        StyleConstants.LabelLinkColorDark)
                    .Bind(Label.TextProperty, nameof(Text), source: this)
                    .Bind(VisualElement.StyleProperty, nameof(LabelStyle), source: this)
                    .SetAccessibilityIsButton(isButton: true)
                    .Column(0),
                new PostIcon
                    {
                        Glyph = "Õ",
                        GlyphColor = StyleConstants.LabelLinkColor,
                        GlyphColorDark = StyleConstants.LabelLinkColorDark,
                        VerticalOptions = LayoutOptions.Center,
                        HorizontalOptions = LayoutOptions.End
                    }
                    .Bind(PostIcon.GlyphSizeProperty, nameof(GlyphSize), source: this)
                    .AutomationExcludedWithChildren()
                    .Column(1)
            }
        }.TapGesture(OpenLink);
    }

    private void OpenLink()
    {
        // A tap with no link set does nothing.
        if (string.IsNullOrEmpty(ExternalLink))
        {
            return;
        }

        // The platform service is resolved on each tap, and the call is skipped if no service is
        // registered. The second argument is passed as true.
        _serviceProvider.GetService<IPlatformFeatures>()?.OpenURL(ExternalLink, true);
    }
}
