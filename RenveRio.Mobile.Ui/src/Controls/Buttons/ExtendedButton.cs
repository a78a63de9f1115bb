/*
 * Builds a tappable bordered button in code, a horizontal row holding a busy spinner, an icon and
 * a text label, with taps sent to a bound command. The AutoBindable fields become bindable
 * properties that the child views bind to. Changing Text or SemanticDescription reruns
 * SetupLayout, which recreates the icon, label and content. Changing a color, HasBorder or
 * IsEnabled reruns SetColorBinding, which picks enabled or disabled colors for light and dark
 * themes. The constructor binds the rounded stroke shape to CornerRadius once, then builds the
 * first layout.
 */
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using System.Windows.Input;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.Buttons;

public partial class ExtendedButton : Border
{
    /// <summary>
    /// Both are replaced each time SetupLayout runs, so bindings made on an earlier instance do not
    /// carry over to the new one.
    /// </summary>
    private PostIcon _icon;
    private Label _label;

    /// <summary>
    /// This is a separate IsEnabled on this class, defaulting to true; its callback passes the
    /// value on to the inherited property.
    /// </summary>
    public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(
        nameof(IsEnabled),
        typeof(bool),
        typeof(ImageButton),
        true,
        BindingMode.TwoWay,
        propertyChanged: OnIsEnabledChanged);

    public bool IsEnabled
    {
        get { return (bool)GetValue(IsEnabledProperty); }
        set { SetValue(IsEnabledProperty, value); }
    }

    /// <summary>
    /// The cast reaches the inherited VisualElement.IsEnabled, which this class hides; recomputing
    /// colors afterwards swaps between the enabled and disabled palettes.
    /// </summary>
    private static void OnIsEnabledChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is ExtendedButton button)
        {
            ((VisualElement)button).IsEnabled = (bool)newValue;
            button.SetColorBinding();
        }
    }

    /// <summary>
    /// A new Text rebuilds the whole content; SemanticDescription falls back to Text when it is
    /// null.
    /// </summary>
    [AutoBindable(OnChanged = nameof(SetupLayout), DefaultBindingMode = "TwoWay")]
    private readonly string _text;

    [AutoBindable(OnChanged = nameof(SetupLayout), DefaultBindingMode = "TwoWay")]
    private readonly string _semanticDescription;

    /// <summary>
    /// Glyph and GlyphSize (default 16) are bound one way into the icon in SetupLayout.
    /// </summary>
    [AutoBindable(DefaultValue = "\"L\"", DefaultBindingMode = "TwoWay")]
    private readonly string _glyph;

    [AutoBindable(DefaultValue = "16d", DefaultBindingMode = "TwoWay")]
    private readonly double _glyphSize;

    /// <summary>
    /// Every color property reruns SetColorBinding; a null value falls back to a StyleConstants
    /// default there.
    /// </summary>
    [AutoBindable(OnChanged = nameof(SetColorBinding), DefaultBindingMode = "TwoWay")]
    private readonly Color _glyphColor;

    [AutoBindable(OnChanged = nameof(SetColorBinding), DefaultBindingMode = "TwoWay")]
    private readonly Color _glyphColorDark;

    [AutoBindable(OnChanged = nameof(SetColorBinding), DefaultBindingMode = "TwoWay")]
    private readonly Color _labelColor;

    [AutoBindable(OnChanged = nameof(SetColorBinding), DefaultBindingMode = "TwoWay")]
    private readonly Color _labelColorDark;

    [AutoBindable(OnChanged = nameof(SetColorBinding), DefaultBindingMode = "TwoWay")]
    private readonly Color _labelColorDisabled;

    [AutoBindable(OnChanged = nameof(SetColorBinding), DefaultBindingMode = "TwoWay")]
    private readonly Color _labelColorDisabledDark;

    [AutoBindable(OnChanged = nameof(SetColorBinding), DefaultBindingMode = "TwoWay")]
    private readonly Color _buttonBackgroundColor;

    [AutoBindable(OnChanged = nameof(SetColorBinding), DefaultBindingMode = "TwoWay")]
    private readonly Color _buttonBackgroundColorDark;

    /// <summary>
    /// Bound into the RoundRectangle stroke shape by the constructor, default radius 5.
    /// </summary>
    [AutoBindable(DefaultValue = "5", DefaultBindingMode = "TwoWay")]
    private readonly int? _cornerRadius;

    /// <summary>
    /// Shows the spinner and drives the icon's opacity trigger; it does not block taps.
    /// </summary>
    [AutoBindable(DefaultValue = "false", DefaultBindingMode = "TwoWay")]
    private readonly bool _isBusy;

    /// <summary>
    /// Sets StrokeThickness to 1.5 when true and 0 when false.
    /// </summary>
    [AutoBindable(OnChanged = nameof(SetColorBinding), DefaultValue = "false", DefaultBindingMode = "TwoWay")]
    private readonly bool _hasBorder;

    /// <summary>
    /// Command and CommandParameter are bound to the tap gesture on the inner stack layout, not on
    /// the Border itself.
    /// </summary>
    [AutoBindable(DefaultBindingMode = "TwoWay")]
    private readonly ICommand _command;

    [AutoBindable(DefaultBindingMode = "TwoWay")]
    private readonly object _commandParameter;

    public ExtendedButton()
    {
        // The stroke shape is set only here, so rebuilding the layout keeps the same corner
        // binding.
        StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle()
            .Bind(Microsoft.Maui.Controls.Shapes.RoundRectangle.CornerRadiusProperty,
            nameof(CornerRadius), source: this);
        SetupLayout();
    }

    private void SetupLayout()
    {
        // This fills the value only while it is null. With Text "Save" the description becomes
        // "Save", and a later Text of "Send" leaves it as "Save". The assignment fires its own
        // change callback, so SetupLayout runs once more inside; that inner run finds the value
        // set and does not assign again.
        SemanticDescription ??= Text;
        _icon = new PostIcon()
        {
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.End
        }
            .Bind(PostIcon.GlyphProperty, nameof(Glyph), source: this)
            .Bind(PostIcon.GlyphSizeProperty, nameof(GlyphSize), source: this);

        // The label is hidden when Text is null or empty, which leaves an icon-only button.
        _label = new Label()
        {
            FontFamily = StyleConstants.BaseButtonFontFamily,
            FontSize = StyleConstants.BaseButtonFontSize,
            VerticalOptions = LayoutOptions.Center,
            HorizontalOptions = LayoutOptions.Start
        }.Bind(Label.TextProperty, nameof(Text), source: this)
        .Bind(IsVisibleProperty, nameof(Text), converter: new IsStringNotNullOrEmptyConverter(), source: this);


        // The stack is the tap target and the accessible element, marked as a button, with its
        // description bound to SemanticDescription.
        Content = new HorizontalStackLayout
        {
            Padding = 8,
            Spacing = 8,
            Children =
            {
                new WaitSpinner(30f, 10f)
                {
                    // The spinner always runs; only its visibility follows IsBusy.
                    IsRunning = true,
                    Margin = 0,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center
                }
                .Bind(IsVisibleProperty, nameof(IsBusy), source: this),
                _icon.AddTrueFalseDataTrigger(new Binding(nameof(IsBusy), source: this), OpacityProperty, 0, 1),
                _label
            }
        }.BindTapGesture(nameof(Command),
                            commandSource: this,
                            parameterPath: nameof(CommandParameter),
                            parameterSource: this)
        .SetAccessibilityIsInAccessibleTree(true)
        .SetAccessibilityIsButton(true)
        .Bind(SemanticProperties.DescriptionProperty, nameof(SemanticDescription), source: this);

        // The new icon and label have no colors yet, so colors must be applied after they are
        // created.
        SetColorBinding();
    }

    private void SetColorBinding()
    {
        // Setting a null color here fires SetColorBinding again through OnChanged; the nested call
        // finds the color set and finishes the binding.
        LabelColor ??= StyleConstants.SecondaryButtonTextColor;
        LabelColorDark ??= StyleConstants.SecondaryButtonTextColorDark;
        LabelColorDisabled ??= StyleConstants.SecondaryButtonDisabledTextColor;
        LabelColorDisabledDark ??= StyleConstants.SecondaryButtonDisabledTextColorDark;
        StrokeThickness = HasBorder ? 1.5 : 0;
        // A custom ButtonBackgroundColor is used in both states; only the fallback defaults differ
        // between enabled and disabled.
        if (IsEnabled)
        {
            this.AppThemeBinding(Border.StrokeProperty, StyleConstants.SecondaryButtonBorderColor.ToBrush(), StyleConstants.SecondaryButtonBorderColorDark.ToBrush());
            this.AppThemeColorBinding(VisualElement.BackgroundColorProperty, ButtonBackgroundColor ?? StyleConstants.ExtendedButtonBackgroundColor, ButtonBackgroundColorDark ?? StyleConstants.ExtendedButtonBackgroundColorDark);
            // When GlyphColor or GlyphColorDark is set, it is passed to both icon color
            // properties; otherwise each falls back to a default.
            _icon?.AppThemeColorBinding(PostIcon.GlyphColorProperty, GlyphColor ?? StyleConstants.SecondaryButtonTextColor, GlyphColorDark ?? StyleConstants.SecondaryButtonTextColorDark);
            _icon?.AppThemeColorBinding(PostIcon.GlyphColorDarkProperty, GlyphColor ?? StyleConstants.SecondaryButtonTextColorDark, GlyphColorDark ?? StyleConstants.SecondaryButtonTextColorDark);
            _label?.AppThemeColorBinding(Label.TextColorProperty, LabelColor, LabelColorDark);
        }
        else
        {
            // The disabled branch uses disabled border and text defaults, and the label takes the
            // disabled pair filled in above.
            this.AppThemeBinding(Border.StrokeProperty, StyleConstants.SecondaryButtonDisabledBorderColor.ToBrush(), StyleConstants.SecondaryButtonDisabledBorderColorDark.ToBrush());
            this.AppThemeColorBinding(VisualElement.BackgroundColorProperty, ButtonBackgroundColor ?? StyleConstants.ExtendedButtonDisabledBackgroundColor, ButtonBackgroundColorDark ?? StyleConstants.ExtendedButtonDisabledBackgroundColorDark);
            _icon?.AppThemeColorBinding(PostIcon.GlyphColorProperty, GlyphColor ?? StyleConstants.SecondaryButtonDisabledTextColor, GlyphColorDark ?? StyleConstants.SecondaryButtonDisabledTextColorDark);
            _icon?.AppThemeColorBinding(PostIcon.GlyphColorDarkProperty, GlyphColor ?? StyleConstants.SecondaryButtonDisabledTextColor, GlyphColorDark ?? StyleConstants.SecondaryButtonDisabledTextColorDark);
            _label?.AppThemeColorBinding(Label.TextColorProperty, LabelColorDisabled, LabelColorDisabledDark);
        }
    }
}
