/*
 * Builds a selectable option tile: a bordered row with a checkbox, title and subtitle labels and
 * an optional icon. Its selected state can be toggled from the checkbox or by tapping anywhere on
 * the border. The bindable fields drive every visual part through bindings whose source is this
 * instance, and a data trigger swaps the border style when IsSelected changes. Screen-reader text
 * is built from the title, the tile's position and the sibling count. The hint is built one way on
 * iOS and another way elsewhere. When the tile is attached to a Grid or stack, it numbers every
 * MultiSelectBox sibling so each can announce its position.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Shapes;
using Maui.BindableProperty.Generator.Core;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Effects;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

public partial class MultiSelectBox : ContentView
{
    /// <summary>
    /// Used only inside the constructor, to fetch the accessibility format strings.
    /// </summary>
    private readonly ITranslationService _translationService;
    private readonly IDeviceInfo _deviceInfo;

    /// <summary>
    /// The constructor binds to the Title property generated from this field, so setting Title
    /// updates the first label and its visibility.
    /// </summary>
    [AutoBindable]
    private string _title;

    [AutoBindable]
    private string _subtitle;

    [AutoBindable]
    private string _glyph;

    [AutoBindable] 
    private Color _glyphColor;
    
    [AutoBindable] 
    private bool _isSelected = false;

    /// <summary>
    /// This 1-based position among sibling tiles is written by OnParentChanged. It stays 0 until
    /// the tile is placed in a Grid or stack.
    /// </summary>
    [AutoBindable] 
    private int _optionIndex = 0;

    /// <summary>
    /// This is the number of MultiSelectBox siblings in the same parent, also written by
    /// OnParentChanged.
    /// </summary>
    [AutoBindable] 
    private int _optionCount = 0;

    public MultiSelectBox(IServiceProvider serviceProvider)
    {
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();

        // This only assigns when no color is set yet, so it supplies a fallback rather than
        // overriding a value.
        GlyphColor ??= StyleConstants.MultiSelectBoxGlyphDefaultColor;

        var checkbox = new Border()
        {
            StrokeShape = new RoundRectangle()
                { CornerRadius = StyleConstants.CheckboxAreaBorderRadius },
            StrokeThickness = StyleConstants.MultiSelectBoxBorderThickness,
            Margin = new Thickness(1.5)
        };
        
        var mainGrid = new Grid()
        {
            MinimumHeightRequest = 80,
            Margin = new Thickness(0, 8),
            ColumnDefinitions = new ColumnDefinitionCollection()
            {
                new ColumnDefinition()
                    { Width = GridLength.Auto },
                new ColumnDefinition()
                    { Width = GridLength.Star },
                new ColumnDefinition()
                    { Width = GridLength.Auto }
            },
            Children =
            {
                new CheckBox()
                {
                    VerticalOptions = LayoutOptions.Center,
                    Margin = new Thickness(12, 0)
                }
                .Column(0)
                .Bind(CheckBox.IsCheckedProperty, nameof(IsSelected),
                    mode: BindingMode.TwoWay, source: this),
                new VerticalStackLayout()
                {
                    Padding = new Thickness(0),
                    VerticalOptions = LayoutOptions.Center,
                    Children =
                    {
                        new Label()
                            { Style = LabelAppStyleSheet.BodyLargeLabelStyle }
                            .Bind(Label.TextProperty, nameof(Title), source: this)
                            .Bind(Label.IsVisibleProperty, nameof(Title), source: this,
                                converter: new IsStringNotNullOrEmptyConverter())
                            .Bind(AccessibilityRoutingEffect.IsSelectedProperty, nameof(IsSelected), source: this),
                        new Label()
                            { Style = LabelAppStyleSheet.BodyMediumLabelStyle }
                            .SetAccessibilityIsButton()
                            .Bind(Label.TextProperty, nameof(Subtitle), source: this)
                            .Bind(Label.IsVisibleProperty, nameof(Subtitle), source: this,
                                converter: new IsStringNotNullOrEmptyConverter())
                    }
                }.Column(1),
                new PostIcon()
                {
                    Margin = new Thickness(10, 20, 15, 20),
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    GlyphSize = 40
                }
                .Bind(PostIcon.GlyphProperty, nameof(Glyph), source: this)
                .Bind(PostIcon.GlyphColorProperty, nameof(GlyphColor), source: this)
                .Bind(VisualElement.IsVisibleProperty, nameof(Glyph), source: this,
                    converter: new IsStringNotNullOrEmptyConverter())
                .Column(2),
            }
        };
        // The grid goes inside the border so the border's stroke and style wrap the whole row.
        checkbox.Content = mainGrid;

        Content = checkbox
            .TapGesture(() =>
            {
                // A tap on the border toggles the same property the checkbox is bound to, so both
                // stay in step, and a haptic click confirms the tap.
                IsSelected = !IsSelected;
                HapticFeedback.Perform(HapticFeedbackType.Click);
            })
            .Bind(SemanticProperties.HintProperty, source: this,
                path: nameof(Subtitle))
            .AddTrueFalseDataTrigger(new Binding { Path = nameof(IsSelected), Source = this },
                VisualElement.StyleProperty, InputFormsAppStyleSheet.MultiSelectAreaSelectedStyle,
                InputFormsAppStyleSheet.MultiSelectAreaUnselectedStyle)
            .SetAccessibilityIsButton()
            .SetAccessibilityIsInAccessibleTree();

        // The MultiBinding feeds Title, OptionIndex and OptionCount as arguments {0}, {1} and {2}
        // of the translated format. For example, the third of four tiles gets the arguments
        // (Title, 3, 4).
        Content.SetBinding(SemanticProperties.DescriptionProperty, new MultiBinding()
        {
            Bindings = new Collection<BindingBase>()
            {
                new Binding(nameof(Title), source: this),
                new Binding(nameof(OptionIndex), source: this),
                new Binding(nameof(OptionCount), source: this)
            },
            StringFormat = _translationService.Translate("A11YOptionXOfY")
        });

        // On iOS, the hint is the subtitle alone, and the selected state is passed through the
        // accessibility effect instead.
        if (_deviceInfo.Platform == DevicePlatform.iOS)
        {
            Content
                .Bind(SemanticProperties.HintProperty, source: this,
                    path: nameof(Subtitle))
                .Bind(AccessibilityRoutingEffect.IsSelectedProperty, source: this,
                    path: nameof(IsSelected));
        }
        else
        {
            // Off iOS, the hint joins the subtitle with the translated selected text when
            // IsSelected is true. The converter is given null for the false case.
            Content.SetBinding(SemanticProperties.HintProperty, new MultiBinding()
            {
                Bindings = new Collection<BindingBase>()
                {
                    new Binding(nameof(Subtitle), source: this), 
                    new Binding(nameof(IsSelected), source: this, converter: new BooleanToStringConverter(_translationService.Translate("A11YSelected"), null))
                },
                StringFormat = "{0} {1}"
            });
        }
    }

    /// <summary>
    /// Each tile runs this when it is attached, so tiles attached earlier are renumbered with the
    /// larger count as later siblings arrive.
    /// </summary>
    protected override void OnParentChanged()
    {
        base.OnParentChanged();

        // Any exception here is swallowed, so a numbering failure never stops the tile from being
        // attached.
        try
        {
            List<IView>? children = null;

            // Only Grid and StackBase parents are handled. Any other parent leaves the list null,
            // and no numbering happens.
            switch (Parent)
            {
                case Grid grid:
                    // The filter compares exact types, so subclasses of MultiSelectBox are not
                    // counted. Other controls are skipped, but the tiles' relative order is kept.
                    children = grid.Children.Where(c => c.GetType() == typeof(MultiSelectBox)).ToList();
                    break;
                case StackBase stack:
                    children = stack.Children.Where(c => c.GetType() == typeof(MultiSelectBox)).ToList();
                    break;
            }

            if (children is not null)
            {
                var count = children.Count();

                for (var i = 0; i < count; i++)
                {
                    if (children[i] is MultiSelectBox multiSelectBox)
                    {
                        // Positions follow child order. For example, with three tiles in a stack,
                        // the tiles get 1 of 3, 2 of 3 and 3 of 3.
                        multiSelectBox.OptionIndex = i + 1;
                        multiSelectBox.OptionCount = count;
                    }
                }
            }
        }
        catch
        {
            // ignore
        }
    }
}
