/*
 * Builds an abstract bordered button whose content is a widget from a subclass, placed left or
 * right of an optional text label. Most bindable properties generated from the fields below run
 * one of three handlers when they change: SetupLayout rebuilds the whole content tree,
 * SetColorBinding restyles the stroke, shadow and colors, and SetAccessibilityToDefault may copy
 * Text into the semantic description before rebuilding. The constructor runs SetupLayout once, and
 * SetupLayout always ends by calling SetColorBinding, so colors are applied to the current widget,
 * label and grid. A tap on the outer grid runs Command only while the button is enabled and the
 * command can execute.
 */
using System.Windows.Input;
using CommunityToolkit.Maui.Markup;
using DynamicData;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Devices;
using RenveRio.Mobile.Ui.Controls.Icons;
using Expression = System.Linq.Expressions.Expression;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.Buttons;

/// <summary>
/// Represents a button that shows a widget beside an optional text.
/// </summary>
public abstract partial class WidgetButton : Border
{
    /// <summary>
    /// IsEnabledProperty Bindable Property
    /// </summary>
    public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(
       nameof(IsEnabled), typeof(bool), typeof(WidgetButton), true, BindingMode.TwoWay, propertyChanged: OnIsEnabledChanged);

    /// <summary>
    /// A change to Text can also change SemanticDescription, so it goes through
    /// SetAccessibilityToDefault rather than straight to SetupLayout.
    /// </summary>
    [AutoBindable(OnChanged = nameof(SetAccessibilityToDefault))]
    private readonly string _text;

    [AutoBindable(OnChanged = nameof(SetupLayout))]
    private readonly string _semanticDescription;

    [AutoBindable(OnChanged = nameof(SetupLayout))]
    private readonly string _semanticHint;
    /// <summary>
    /// Null is treated as Left; SetupLayout writes Left back into the property when it finds null.
    /// </summary>
    [AutoBindable(OnChanged = nameof(SetupLayout))]
    private readonly PostButtonWidgetLocation? _widgetLocation;
    
    /// <summary>
    /// The four color properties may stay null, and each null falls back to a StyleConstants color
    /// that depends on whether the button is enabled.
    /// </summary>
    [AutoBindable(OnChanged = nameof(SetColorBinding))]
    private readonly Color _textColor;

    [AutoBindable(OnChanged = nameof(SetColorBinding))]
    private readonly Color _textColorDark;

    [AutoBindable(OnChanged = nameof(SetColorBinding))]
    private readonly Color _widgetBackgroundColor;

    [AutoBindable(OnChanged = nameof(SetColorBinding))]
    private readonly Color _widgetBackgroundColorDark;

    /// <summary>
    /// When null, the padding is 8 on most platforms and 4 on Android.
    /// </summary>
    [AutoBindable(OnChanged = nameof(SetupLayout))]
    private readonly Thickness? _widgetContentPadding;

    /// <summary>
    /// The constructor binds this value to the RoundRectangle stroke shape's corner radius.
    /// </summary>
    [AutoBindable(DefaultValue = "5")]
    private readonly int? _cornerRadius;

    [AutoBindable(OnChanged = nameof(SetColorBinding))]
    private readonly bool _hasBorder;

    [AutoBindable(OnChanged = nameof(SetColorBinding))]
    private readonly bool _hasShadow;

    [AutoBindable]
    private readonly ICommand? _command;

    [AutoBindable]
    private readonly object? _commandParameter;

    private View? _widget;
    private Label? _label;
    private Grid? _mainGrid;
    /// <summary>
    /// Holds the Text last copied into SemanticDescription, which lets SetAccessibilityToDefault
    /// tell a copied description from one set separately.
    /// </summary>
    private string? _defaultedDescription;
    /// <summary>
    /// Called on each SetupLayout run, so a fresh widget replaces the previous one whenever the
    /// layout is rebuilt.
    /// </summary>
    protected abstract View? GetWidget();

    /// <summary>
    /// Gets or sets a value indicating whether the WidgetButton is enabled and ready to execute an action
    /// </summary>    
    public bool IsEnabled
    {
        get { return (bool)GetValue(IsEnabledProperty); }
        set { SetValue(IsEnabledProperty, value); }
    }

    //On is IsEnabled Changed
    private static void OnIsEnabledChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // The cast sets the inherited VisualElement.IsEnabled, which this class's own IsEnabled
        // property hides, and then the colors and the accessibility disabled flag are refreshed.
        if (bindable is WidgetButton widgetButton)
        {
            ((VisualElement)widgetButton).IsEnabled = (bool)newValue;
            widgetButton.SetColorBinding();            
        }
    }

    protected WidgetButton()
    {
        StrokeShape = new RoundRectangle().Bind(RoundRectangle.CornerRadiusProperty, nameof(CornerRadius), source: this);
        // Runs before any property is set, so WidgetLocation is still null here and becomes Left.
        SetupLayout();
    }
    

    
    private void SetAccessibilityToDefault()
    {
        // For example, Text "Save" with no description copies "Save" into both fields; a later
        // Text "Send" still finds "Save" and copies again, while a description of "Submit order"
        // set in between would be kept.
        if (SemanticDescription == null || SemanticDescription == _defaultedDescription)
        {
            // Setting SemanticDescription fires its own SetupLayout through OnChanged. This
            // fallback applies only while no description is set or it still holds the text copied
            // here, so a description set later is not overwritten by Text.
            _defaultedDescription = Text;
            SemanticDescription = Text;
        }

        // Runs even when the description setter has already rebuilt the layout, because whether a
        // label is shown depends on Text.
        SetupLayout();
    }

    protected void SetupLayout()
    {
        // The first time, the assignment fires the property's OnChanged and runs SetupLayout once
        // more before this call goes on.
        WidgetLocation ??= PostButtonWidgetLocation.Left;

        _widget = GetWidget();

        // The label is built on every run but added to the tree only when Text is not empty.
        _label = new Label
        {
            VerticalOptions = LayoutOptions.Center,
            FontFamily = StyleConstants.BaseButtonFontFamily,
            FontSize = StyleConstants.BaseButtonFontSize,
            VerticalTextAlignment = TextAlignment.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            Margin = new Thickness(0),
            LineBreakMode = LineBreakMode.WordWrap
        }.Bind(Label.TextProperty, nameof(Text), source: this);


        // Single-cell outer grid that carries the tap gesture and the accessibility settings for
        // the whole button.
        _mainGrid = new Grid
        {
            VerticalOptions = LayoutOptions.Center,
            Padding = WidgetContentPadding ?? new Thickness(8),
            RowSpacing = 0,
            ColumnSpacing = 0,
            RowDefinitions = Rows.Define(Star),
            ColumnDefinitions = Columns.Define(Star)
        }.TapGesture(TapGestureRecogniser_Tapped); // Apply Tap Gesture

        // I don't know why android needs less padding compared to iOS/Mac to look minimally acceptable
        if (DeviceInfo.Platform.Equals(DevicePlatform.Android))
        {
            _mainGrid.Padding = WidgetContentPadding ?? new Thickness(4);
        }    

        // No Text
        if (string.IsNullOrEmpty(Text))
        {            
            _mainGrid.Children.Add(
                _widget
                .Row(0)
                .Column(0)
                .Center());
        }
        else
        {
            View[] children;
            // The first column is Auto and the second Star, so the left-hand item keeps its
            // natural width; since ColumnSpacing is 0, the 8-unit right margin on that item is the
            // only gap between widget and text.
            if (WidgetLocation is PostButtonWidgetLocation.Left)
            {
				// This is a workaround for the label, there is some bug in MAUI where the label won't center when paired with an icon
                _widget.Margin = new Thickness(0, 0, 8, 0);
                children = new View[] { _widget.Row(0).Column(0), _label.Column(1) };
            }
            else
            {
                _label.Margin = new Thickness(0, 0, 8, 0);
                children = new View[] { _label.Row(0).Column(0), _widget.Row(0).Column(1) };
            }

            var grid = new Grid
            {
                RowDefinitions = Rows.Define(Star),
                ColumnDefinitions = Columns.Define(Auto, Star),
                RowSpacing = 0,
                ColumnSpacing = 0
            }.Row(0).Column(0).Center();
            grid.Children.AddRange(children);
            _mainGrid.Children.Add(grid);
        }
        // Replaces any previous content, so each rebuild discards the old grids, label and widget.
        Content = _mainGrid;

        // Exposes the grid as one accessible button whose description and hint follow the bindable
        // properties.
        _mainGrid
            .SetAccessibilityIsInAccessibleTree(true)
            .SetAccessibilityIsButton(true)
            .Bind(SemanticProperties.DescriptionProperty, nameof(SemanticDescription), source: this)
            .Bind(SemanticProperties.HintProperty, nameof(SemanticHint), source: this);

        SetColorBinding();
    }

    //Tap Gesture
    void TapGestureRecogniser_Tapped()
    {
        if (IsEnabled == true)
        {
            // A null Command counts as not executable, so nothing runs.
            if ((Command?.CanExecute(CommandParameter) ?? false))
            {
                Command?.Execute(CommandParameter);
            }
        }
    }

    protected virtual void SetColorBinding()
    {
        if (HasBorder)
        {
            // A border keeps its current thickness if positive and otherwise gets 1, and the
            // height is fixed to the style's button height.
            StrokeThickness = StrokeThickness <= 0 ? 1 : StrokeThickness;
            HeightRequest = StyleConstants.ButtonHeight;
        }
        else
        {
            StrokeThickness = 0;
        }

        Shadow = HasShadow ?
            new Shadow
            {
                Radius = 1f,
                Offset = new Point(2, 2),
                Opacity = 0.25f
            } : null;

        // A PostIcon widget is kept in the same enabled state as the button.
        if (_widget is PostIcon iconbtn)
        {
            iconbtn.IsEnabled = IsEnabled;
        }

        // _mainGrid and _label are null until SetupLayout has built them.
        _mainGrid?.SetAccessibilityIsDisabled(!IsEnabled);

        // Stroke colors always come from StyleConstants, while custom background and text colors,
        // when set, are used in both the enabled and disabled states.
        if (IsEnabled)
        {
            this
                .AppThemeBinding(StrokeProperty, StyleConstants.SecondaryButtonBorderColor.ToBrush(), StyleConstants.SecondaryButtonBorderColorDark.ToBrush())
                .AppThemeColorBinding(BackgroundColorProperty, WidgetBackgroundColor ?? StyleConstants.PostIconButtonBackgroundColor, WidgetBackgroundColorDark ?? StyleConstants.PostIconButtonBackgroundColorDark);

            _label?.AppThemeColorBinding(Label.TextColorProperty, TextColor ?? StyleConstants.SecondaryButtonTextColor, TextColorDark ?? StyleConstants.SecondaryButtonTextColorDark);
        }
        else
        {
            this
                .AppThemeBinding(StrokeProperty, StyleConstants.SecondaryButtonDisabledBorderColor.ToBrush(), StyleConstants.SecondaryButtonDisabledBorderColorDark.ToBrush())
                .AppThemeColorBinding(BackgroundColorProperty, WidgetBackgroundColor ?? StyleConstants.PostIconButtonDisabledBackgroundColor, WidgetBackgroundColorDark ?? StyleConstants.PostIconButtonDisabledBackgroundColorDark);

            _label?.AppThemeColorBinding(
                 Label.TextColorProperty,
                 TextColor ?? StyleConstants.SecondaryButtonDisabledTextColor,
                 TextColorDark ?? StyleConstants.SecondaryButtonDisabledTextColorDark);
        }
    }

    /// <summary>
    /// Where the widget is placed relative to the text.
    /// </summary>
    public enum PostButtonWidgetLocation
    {
        /// <summary>
        /// Left is the value SetupLayout assigns when no location is set.
        /// </summary>
        Left = 0,
        Right = 1
    }
}
