/*
 * Builds a card from one bordered four-by-four grid whose parts hide themselves through bindings.
 * Each text disappears while it is empty. The check mark needs both IsComplete and
 * ShowIsCompletedGlyph, the icon button needs IsEditable and a glyph, and the button stack needs
 * IsEditable. Every binding points back at the card's generated bindable properties, except inside
 * the sub-text template, where the bindings read each item. The border's stroke and background are
 * not bound; OnCompleteChanged reassigns them, and the constructor calls it once and every change
 * of IsComplete calls it again.
 */
using System.Collections;
using System.Windows.Input;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls;

/// <summary>
/// A bordered card for one step or item of a flow: an optional leading glyph, title and subtitle,
/// an icon button at the right (edit, remove...), a description, a list of sub texts and up to two
/// action buttons. A complete card gets the complete colours and, unless turned off, a check mark.
/// All three commands receive <see cref="CommandParameter"/>.
/// </summary>
public partial class CardView : ContentView
{
#pragma warning disable IDE0052 // Remove unread private members
    /// <summary>
    /// Each [AutoBindable] field backs a generated bindable property with the same name minus the
    /// underscore, which the bindings below refer to by nameof.
    /// </summary>
    [AutoBindable]
    private readonly string _glyph;
    [AutoBindable]
    private readonly string _title;
    [AutoBindable]
    private readonly string _subtitle;
    [AutoBindable]
    private readonly string _description;
    /// <summary>
    /// Each item is read through SubText.Title and SubText.Subtitle; a missing or empty value hides
    /// its label.
    /// </summary>
    [AutoBindable]
    private readonly IEnumerable _subTexts;

    [AutoBindable]
    private readonly string _iconCommandGlyph;
    [AutoBindable]
    private readonly ICommand _iconCommand;
    /// <summary>
    /// Despite its name, this becomes the icon button's semantic description; the leading glyph
    /// gets none.
    /// </summary>
    [AutoBindable]
    private readonly string _glyphAccessibleText;

    /// <summary>
    /// An empty text hides its button, so a card without button texts shows no buttons even while
    /// editable, although the stack still occupies the bottom row.
    /// </summary>
    [AutoBindable]
    private readonly string _primaryCommandText;
    [AutoBindable]
    private readonly ICommand _primaryCommand;
    [AutoBindable]
    private readonly string _secondaryCommandText;
    [AutoBindable]
    private readonly ICommand _secondaryCommand;
    [AutoBindable]
    private readonly object _commandParameter;

    /// <summary>
    /// A change runs OnCompleteChanged to swap the colours; the default false never triggers it,
    /// which is why the constructor calls it itself.
    /// </summary>
    [AutoBindable(OnChanged = nameof(OnCompleteChanged))]
    private readonly bool _isComplete;
    [AutoBindable(DefaultValue = "true")]
    private readonly bool _showIsCompletedGlyph;
    /// <summary>
    /// False hides the icon button and both action buttons but leaves the texts and the check mark
    /// in place.
    /// </summary>
    [AutoBindable(DefaultValue = "true")]
    private readonly bool _isEditable;
#pragma warning restore IDE0052 // Remove unread private members

    /// <summary>
    /// Kept as a field so OnCompleteChanged can restyle the border after construction.
    /// </summary>
    private readonly Border _border;

    /// <summary>
    /// The padding is the space between the border and the card's content; cards in a dense list
    /// pass a smaller bottom padding.
    /// </summary>
    public CardView(IServiceProvider serviceProvider, Thickness? padding = null)
    {
        // One converter instance serves every visibility test in the card, the sub-text template
        // included.
        var isStringNotNullOrEmpty = new IsStringNotNullOrEmptyConverter();

        // Sub texts are 4 apart, while within one sub text the title and subtitle touch (spacing
        // 0).
        var subTexts = new VerticalStackLayout
        {
            Spacing = 4
        }.Bind(BindableLayout.ItemsSourceProperty, nameof(SubTexts), source: this);
        // The template's labels bind without a source, so they resolve against each sub-text item
        // and not against the card.
        BindableLayout.SetItemTemplate(subTexts, new DataTemplate(() => new VerticalStackLayout
        {
            Spacing = 0,
            Children =
            {
                new Label { Style = LabelAppStyleSheet.LabelLargeLabelStyle }
                    .Bind(Label.TextProperty, nameof(SubText.Title))
                    .Bind(IsVisibleProperty, nameof(SubText.Title), converter: isStringNotNullOrEmpty),
                new Label { Style = LabelAppStyleSheet.BodyMediumLabelStyle }
                    .Bind(Label.TextProperty, nameof(SubText.Subtitle))
                    .Bind(IsVisibleProperty, nameof(SubText.Subtitle), converter: isStringNotNullOrEmpty)
            }
        }));

        // A padding passed in replaces the default 16 on all four sides rather than adding to it.
        _border = new Border
        {
            StrokeShape = new RoundRectangle
            {
                CornerRadius = StyleConstants.CardViewBorderRadius
            },
            StrokeThickness = StyleConstants.CardViewBorderThickness,
            Padding = padding ?? new Thickness(16),
            Content = new Grid
            {
                ColumnDefinitions = Columns.Define(Auto, Star, Auto, Auto),
                RowDefinitions = Rows.Define(Auto, Auto, Auto, Auto),
                ColumnSpacing = 8,
                RowSpacing = 8,
                Children =
                {
                    new PostIcon
                    {
                        // The glyph sits in the Auto column at the left; the Star column next to
                        // it takes whatever width the glyph, check mark and icon button leave.
                        GlyphSize = 24,
                        VerticalOptions = LayoutOptions.Start
                    }
                        .Row(0).Column(0)
                        .Bind(PostIcon.GlyphProperty, nameof(Glyph), source: this)
                        .Bind(IsVisibleProperty, nameof(Glyph), converter: isStringNotNullOrEmpty, source: this),

                    new VerticalStackLayout
                    {
                        Spacing = 0,
                        VerticalOptions = LayoutOptions.Center,
                        Children =
                        {
                            new Label { Style = LabelAppStyleSheet.TitleMediumLabelStyle }
                                .Bind(Label.TextProperty, nameof(Title), source: this)
                                .Bind(IsVisibleProperty, nameof(Title), converter: isStringNotNullOrEmpty, source: this),
                            new Label { Style = LabelAppStyleSheet.BodyMediumLabelStyle }
                                .Bind(Label.TextProperty, nameof(Subtitle), source: this)
                                .Bind(IsVisibleProperty, nameof(Subtitle), converter: isStringNotNullOrEmpty, source: this)
                        }
                    }.Row(0).Column(1),

                    // The check mark shows only on a complete card that asks for it.
                    new PostIcon
                    {
                        Glyph = "N",
                        GlyphSize = 24,
                        GlyphColor = AppColors.SignalSuccess,
                        GlyphColorDark = AppColors.SignalSuccess,
                        VerticalOptions = LayoutOptions.Start
                    }
                        .Row(0).Column(2)
                        .Bind(IsVisibleProperty,
                            bindings: new List<BindingBase>
                            {
                                new Binding(nameof(IsComplete), source: this),
                                new Binding(nameof(ShowIsCompletedGlyph), source: this)
                            },
                            converter: new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All }),

                    // The icon button is the card's own action; a card that is not editable or has
                    // no glyph shows none.
                    new PostIconButton
                    {
                        GlyphSize = 24,
                        VerticalOptions = LayoutOptions.Start
                    }
                        .Row(0).Column(3)
                        .Bind(PostIconButton.GlyphProperty, nameof(IconCommandGlyph), source: this)
                        .Bind(PostIconButton.CommandProperty, nameof(IconCommand), source: this)
                        .Bind(PostIconButton.CommandParameterProperty, nameof(CommandParameter), source: this)
                        .Bind(PostIconButton.SemanticDescriptionProperty, nameof(GlyphAccessibleText), source: this)
                        .Bind(IsVisibleProperty,
                            bindings: new List<BindingBase>
                            {
                                new Binding(nameof(IsEditable), source: this),
                                new Binding(nameof(IconCommandGlyph), source: this, converter: isStringNotNullOrEmpty)
                            },
                            converter: new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All }),

                    new Label { Style = LabelAppStyleSheet.BodyMediumLabelStyle }
                        .Row(1).Column(0).ColumnSpan(4)
                        .Bind(Label.TextProperty, nameof(Description), source: this)
                        .Bind(IsVisibleProperty, nameof(Description), converter: isStringNotNullOrEmpty, source: this),

                    subTexts.Row(2).Column(0).ColumnSpan(4),

                    new VerticalStackLayout
                    {
                        Spacing = 8,
                        Children =
                        {
                            new PrimaryButton(serviceProvider)
                                .Bind(Button.TextProperty, nameof(PrimaryCommandText), source: this)
                                .Bind(Button.CommandProperty, nameof(PrimaryCommand), source: this)
                                .Bind(Button.CommandParameterProperty, nameof(CommandParameter), source: this)
                                .Bind(IsVisibleProperty, nameof(PrimaryCommandText), converter: isStringNotNullOrEmpty, source: this),
                            new SecondaryButton()
                                .Bind(Button.TextProperty, nameof(SecondaryCommandText), source: this)
                                .Bind(Button.CommandProperty, nameof(SecondaryCommand), source: this)
                                .Bind(Button.CommandParameterProperty, nameof(CommandParameter), source: this)
                                .Bind(IsVisibleProperty, nameof(SecondaryCommandText), converter: isStringNotNullOrEmpty, source: this)
                        }
                    }
                        .Row(3).Column(0).ColumnSpan(4)
                        .Bind(IsVisibleProperty, nameof(IsEditable), source: this)
                }
            }
        };

        Content = _border;
        // Applies the colours for the initial state; a card that is never set complete would
        // otherwise have no theme bindings for stroke and background at all.
        OnCompleteChanged();
    }

    /// <summary>
    /// A complete card takes the complete border and background colours of the style constants.
    /// </summary>
    private void OnCompleteChanged()
    {
        // This guard covers a call made before the constructor has built _border; the
        // constructor's final call then applies the colours.
        if (_border is null)
        {
            return;
        }

        // IsComplete already holds the new value here, since a bindable property's change callback
        // runs after the value is stored.
        if (IsComplete)
        {
            // Each branch sets both the stroke and the background, replacing the bindings left by
            // the other branch, so toggling IsComplete always ends with one matching pair.
            _border.AppThemeBinding(Border.StrokeProperty,
                StyleConstants.CardViewCompleteBorderColor.ToBrush(), StyleConstants.CardViewCompleteBorderColorDark.ToBrush());
            // Colours come in light and dark pairs, and the theme in effect picks one at run time.
            _border.AppThemeColorBinding(BackgroundColorProperty,
                StyleConstants.CardViewCompleteBackgroundColor, StyleConstants.CardViewCompleteBackgroundColorDark);
        }
        else
        {
            // The not-complete pair is also what a card that starts out incomplete receives,
            // through the constructor's call.
            _border.AppThemeBinding(Border.StrokeProperty,
                StyleConstants.CardViewBorderColor.ToBrush(), StyleConstants.CardViewBorderColorDark.ToBrush());
            _border.AppThemeColorBinding(BackgroundColorProperty,
                StyleConstants.CardViewBackgroundColor, StyleConstants.CardViewBackgroundColorDark);
        }
    }
}
