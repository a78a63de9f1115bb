/*
 * Builds two MAUI grid layouts in C# markup for a location widget. Every element binds to
 * properties of a location model, and those properties can sit under a base path. Both grids are
 * tap targets bound to Command and CommandParameter and are marked as buttons for accessibility.
 * Their visibility uses opposite converters on the same Message value, so LocationView is shown
 * when Message is null or whitespace and MessageView is shown when it has text. Each call to a
 * view method builds a new Grid; the instance itself only keeps the settings passed to the
 * constructor.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Markup.LeftToRight;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using LocationControlsModel = RenveRio.Mobile.ViewModel.Utilities.WidgetLocation;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Widgets;

/// <summary>
/// Views from one instance share the same translation service, padding and binding prefix.
/// </summary>
public class LocationControls
{
    private readonly ITranslationService _translationService;
    private readonly Thickness _contentPadding;
    /// <summary>
    /// When null or whitespace, bindings point straight at the binding context's own properties;
    /// otherwise every path is nested under this prefix.
    /// </summary>
    private readonly string _basePath;
    /// <summary>
    /// Fixed at 8 and used for the icon margin, the bottom gaps under text and the gaps above the
    /// buttons.
    /// </summary>
    private readonly int _spacing;

    public LocationControls(ITranslationService translationService, Thickness contentPadding, string basePath = null)
    {
        _translationService = translationService;
        _contentPadding = contentPadding;
        _basePath = basePath;
        // The spacing cannot be changed by callers, so every margin derived from it stays
        // consistent.
        _spacing = 8;
    }

    /// <summary>
    /// The title and location name span both columns. The street, zip and city, closed badge and
    /// opening text sit in the Star column 0, and the icon and distance stack fills the Auto column
    /// 1. The action button in row 6 spans both columns.
    /// </summary>
    public Grid LocationView()
    {
        // Gives an 8-unit gap below the zip and city line, the distance, the closed badge and the
        // opening text.
        var distanceMargin = new Thickness(0, 0, 0, _spacing);
        // Row 3 is the only Star row, so any extra height goes there and pushes the badge, opening
        // text and button toward the bottom.
        Grid content = new Grid
        {
            RowDefinitions = Rows.Define(Auto, Auto, Auto, Star, Auto, Auto, Auto, Auto),
            ColumnDefinitions = Columns.Define(Star, Auto),
            RowSpacing = 0,
            ColumnSpacing = 0,
            Margin = _contentPadding
        }.Children(
            new Label { Style = LabelAppStyleSheet.TitleMediumLabelStyle }.Row(0).Column(0).ColumnSpan(2).Bind(Label.TextProperty, path: ComputeBindingPath(nameof(LocationControlsModel.Title))),
            new Label { Style = LabelAppStyleSheet.BodyMediumLabelStyle }.ColumnSpan(2).Row(1).Column(0).Bind(Label.TextProperty, path: ComputeBindingPath(nameof(LocationControlsModel.LocationName))),
            new Label { Style = LabelAppStyleSheet.BodyMediumLabelStyle }.Row(2).Column(0).Bind(Label.TextProperty, path: ComputeBindingPath(nameof(LocationControlsModel.Street))),
            new VerticalStackLayout
            {
                new PostIcon
                {
                    // The icon is hidden whenever Glyph is null or empty, so the distance label
                    // below it moves up to fill the stack.
                    GlyphSize = 24,
                    Margin = _spacing,
                    HorizontalOptions = LayoutOptions.Center
                }.Bind(PostIcon.GlyphProperty, path: ComputeBindingPath(nameof(LocationControlsModel.Glyph)))
                    .Bind(PostIcon.IsVisibleProperty, path: ComputeBindingPath(nameof(LocationControlsModel.Glyph)), converter: new IsStringNotNullOrEmptyConverter()),
                new Label
                {
                    Style = LabelAppStyleSheet.BodyLargeLabelStyle,
                    HorizontalOptions = LayoutOptions.Center,
                    Margin = distanceMargin
                }.Bind(Label.TextProperty, path: ComputeBindingPath(nameof(LocationControlsModel.Distance)))
                    .Bind(SemanticProperties.DescriptionProperty, path: ComputeBindingPath(nameof(LocationControlsModel.DistanceAccessible)))
                    .Bind(VisualElement.IsVisibleProperty, path: ComputeBindingPath(nameof(LocationControlsModel.IsGeoLocationAvailable))),
            }.Row(2).Column(1).RowSpan(4).Right().Bottom(),
            new Label
            {
                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                Margin = distanceMargin
            }.Row(3).Column(0).Bind(Label.TextProperty, path: ComputeBindingPath(nameof(LocationControlsModel.ZipAndCity))),

            new Border
            {
                StrokeShape = new RoundRectangle { CornerRadius = 20 },
                BackgroundColor = AppColors.SignalError,
                Margin = distanceMargin,
                HorizontalOptions = LayoutOptions.Start,
                Content = new Label
                {
                    Style = LabelAppStyleSheet.LabelMediumLabelStyle,
                    TextColor = StyleConstants.LabelColorDark,
                    Margin = new(4, 2),
                    HorizontalOptions = LayoutOptions.Start,
                    Text = _translationService.Translate("Closed")
                },
            }.Row(4).Column(0).Bind(Border.IsVisibleProperty, path: ComputeBindingPath(nameof(LocationControlsModel.IsClosed))),
            new Label
            {
                Style = LabelAppStyleSheet.BodyLargeLabelStyle,
                Margin = distanceMargin
            }.Row(5).Column(0).Left().Bottom().Bind(Label.TextProperty, path: ComputeBindingPath(nameof(LocationControlsModel.Opening)))
                .Bind(SemanticProperties.DescriptionProperty, path: ComputeBindingPath(nameof(LocationControlsModel.OpeningAccessible))),
            new PostIconButton { Margin = new Thickness(0, _spacing, 0, 0), HasBorder = true }
                .Row(6).Column(0).ColumnSpan(2)
                .Bind(PostIconButton.TextProperty, path: ComputeBindingPath(nameof(LocationControlsModel.ButtonText)))
                .Bind(PostIconButton.GlyphProperty, path: ComputeBindingPath(nameof(LocationControlsModel.ButtonGlyph)))
                .Bind(WidgetButton.CommandProperty, path: ComputeBindingPath(nameof(LocationControlsModel.ButtonCommand)))
                .Bind(WidgetButton.CommandParameterProperty, path: ComputeBindingPath(nameof(LocationControlsModel.ButtonCommandParameter)))
            );

        // The grid is hidden as soon as Message contains non-whitespace text, which leaves room
        // for MessageView. For example, with base path "Location" the visibility is bound to
        // "Location.Message".
        return content.BindTapGesture(
            ComputeBindingPath(nameof(LocationControlsModel.Command)),
            null,
            ComputeBindingPath(nameof(LocationControlsModel.CommandParameter))
            ).Bind(
            VisualElement.IsVisibleProperty,
            path: ComputeBindingPath("Message"),
            converter: new IsStringNullOrWhiteSpaceConverter()).SetAccessibilityIsButton();
    }

    /// <summary>
    /// Shows only a title, a message that fills the Star row, and an optional button. The whole
    /// grid is tappable with the same Command and CommandParameter as LocationView.
    /// </summary>
    public Grid MessageView()
    {
        Grid content = new Grid
        {
            RowDefinitions = Rows.Define(Auto, Star, Auto),
            ColumnDefinitions = Columns.Define(Star),
            RowSpacing = 0,
            ColumnSpacing = 0,
            Margin = _contentPadding
        }.Children(
            new Label { Style = LabelAppStyleSheet.TitleMediumLabelStyle }.Row(0).Column(0).Bind(Label.TextProperty, path: ComputeBindingPath(nameof(LocationControlsModel.Title))),
            new Label { Style = LabelAppStyleSheet.BodyMediumLabelStyle }.Row(1).Column(0).Bind(Label.TextProperty, path: ComputeBindingPath(nameof(LocationControlsModel.Message))),
            new PostIconButton
            {
                HasBorder = true,
                Margin = new Thickness(0, 2 * _spacing, 0, 0)
            }
            .Row(2).Column(0)
            .Bind(PostIconButton.TextProperty, path: ComputeBindingPath(nameof(LocationControlsModel.ButtonText)))
            .Bind(PostIconButton.GlyphProperty, path: ComputeBindingPath(nameof(LocationControlsModel.ButtonGlyph)))
            .Bind(WidgetButton.CommandProperty, path: ComputeBindingPath(nameof(LocationControlsModel.ButtonCommand)))
            .Bind(WidgetButton.CommandParameterProperty, path: ComputeBindingPath(nameof(LocationControlsModel.ButtonCommandParameter)))
            .Bind(VisualElement.IsVisibleProperty, path: ComputeBindingPath(nameof(LocationControlsModel.ButtonText)), converter: new IsStringNotNullOrEmptyConverter()));

        // Uses the inverse converter of LocationView's visibility binding, so this grid is shown
        // only while Message has text that is not just whitespace.
        return content.BindTapGesture(
            ComputeBindingPath(nameof(LocationControlsModel.Command)),
            null,
            ComputeBindingPath(nameof(LocationControlsModel.CommandParameter))
            ).Bind(
            VisualElement.IsVisibleProperty,
            path: ComputeBindingPath(nameof(LocationControlsModel.Message)),
            converter: new IsStringNotNullOrWhiteSpaceConverter()).SetAccessibilityIsButton();
    }

    /// <summary>
    /// Every binding path in both views passes through here, so changing the prefix rule changes
    /// all of them at once.
    /// </summary>
    private string ComputeBindingPath(string path)
    {
        // A base path that is only whitespace counts as no prefix, so the path is not built with a
        // leading space.
        if(!string.IsNullOrWhiteSpace(_basePath))
        {
            // For example, base path "Location" with "Title" gives "Location.Title", and a null
            // base path returns "Title" unchanged.
            return _basePath + "." + path;
        }
        return path;
    }
}
