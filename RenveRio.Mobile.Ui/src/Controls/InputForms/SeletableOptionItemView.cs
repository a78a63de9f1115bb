/*
 * Builds the visual for one option of a segmented-button control and rebuilds it whenever the
 * owning SegmentedButtonsView changes its Width or its Options value. Everything inside binds by
 * name to an inherited binding context that exposes the SegmentedButtonOption properties (Title,
 * Description, IsSelected, IsDisabled, Value and the accessibility fields). The parent view
 * supplies three things: the width split among the options, the option count, and the command that
 * a tap runs. Accessibility text is put together differently on iOS and on other platforms, using
 * strings from the translation service.
 */
using System.Collections.ObjectModel;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Converters;
using RenveRio.Mobile.Ui.Effects;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Devices;
using ReactiveUI;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

/// <summary>
/// Holds no option state of its own; each call to SetupLayout throws away the previous Content and
/// builds a fresh tree.
/// </summary>
public class SeletableOptionItemView : ContentView
{
    readonly IDeviceInfo _deviceInfo;
    readonly ITranslationService _translationService;
    /// <summary>
    /// The parent control, which is read three ways: its Width and Options size the labels, and its
    /// ChangeSelectedOptionCommand handles taps.
    /// </summary>
    readonly SegmentedButtonsView _view;

    public SeletableOptionItemView(SegmentedButtonsView view, IDeviceInfo deviceInfo, ITranslationService translationService)
    {
        _translationService = translationService;
        _deviceInfo = deviceInfo;
        _view = view;

        // ReactiveUI's WhenAnyValue emits the current value when subscribed, so construction
        // already builds the layout, and it does so once per subscription. Width is watched
        // because every label's maximum width is derived from it.
        this.WhenAnyValue(v => v._view.Width).Subscribe(_ =>
        {
            SetupLayout();
        });

        // Fires only when Options is assigned a new value. Adding or removing items inside the
        // same collection does not raise this.
        this.WhenAnyValue(v => v._view.Options).Subscribe(_ =>
        {
            SetupLayout();
        });
    }
    
    /// <summary>
    /// Public, so callers can force a rebuild. Nothing is stored here; all bound values come from
    /// whatever BindingContext this view inherits.
    /// </summary>
    public void SetupLayout()
    {
        // Handles a null parent, null Options or an empty list by leaving the existing Content
        // untouched. This also keeps the count below from being zero in the width division.
        if (_view?.Options?.Count > 0)
        {
            // Stacks a title line above a description area, and both are laid out to fit an equal
            // share of the parent's width.
            var option = new VerticalStackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(10),
                Children =
                {
                    new Label
                        {
                            // Shown only when Title is non-empty. The IsSelected trigger swaps
                            // between the selected and unselected styles, and the IsDisabled
                            // trigger applies the disabled style when true. The label is hidden
                            // from the accessibility tree because the whole option is announced as
                            // one button instead.
                            HorizontalOptions = LayoutOptions.Center,
                            Style = InputFormsAppStyleSheet.SegmentedButtonUnselectedTitleTextStyle,
                            MaxLines = 1,
                            LineBreakMode = LineBreakMode.TailTruncation,
                            MaximumWidthRequest = _view.Width / _view.Options.Count - 8,
                        }
                        .Bind(Label.TextProperty, nameof(SegmentedButtonOption.Title))
                        .Bind(IsVisibleProperty, nameof(SegmentedButtonOption.Title), converter: new IsStringNotNullOrEmptyConverter())
                        .AddTrueFalseDataTrigger(new Binding("IsSelected"), Label.StyleProperty, InputFormsAppStyleSheet.SegmentedButtonSelectedTitleTextStyle, InputFormsAppStyleSheet.SegmentedButtonUnselectedTitleTextStyle)
                        .AddDataTrigger(new Binding("IsDisabled"), Label.StyleProperty, true, InputFormsAppStyleSheet.SegmentedButtonDisabledTitleTextStyle)
                        .SetAccessibilityIsInAccessibleTree(false),
                    new Grid
                    {
                        RowDefinitions = Rows.Define(Auto),
                        ColumnDefinitions = Columns.Define(Star),
                        Children =
                        {
                            new Label
                                {
                                    // The two description labels share cell (0,0) and are switched
                                    // by Title: this one shows when a title exists, and the next
                                    // one, which uses the description-only styles, shows when
                                    // Title is empty. As a result at most one of them is visible,
                                    // and the enclosing grid hides both when Description is empty.
                                    HorizontalOptions = LayoutOptions.Center,
                                    Style = InputFormsAppStyleSheet.SegmentedButtonUnselectedDescriptionTextStyle,
                                    MaxLines = 1,
                                    LineBreakMode = LineBreakMode.TailTruncation,
                                    MaximumWidthRequest = _view.Width / _view.Options.Count - 8
                                }
                                .Row(0)
                                .Column(0)
                                .Bind(Label.TextProperty, nameof(SegmentedButtonOption.Description))
                                .Bind(IsVisibleProperty, nameof(SegmentedButtonOption.Title), converter: new IsStringNotNullOrEmptyConverter())
                                .AddTrueFalseDataTrigger(new Binding("IsSelected"), Label.StyleProperty, InputFormsAppStyleSheet.SegmentedButtonSelectedDescriptionTextStyle, InputFormsAppStyleSheet.SegmentedButtonUnselectedDescriptionTextStyle)
                                .AddDataTrigger(new Binding("IsDisabled"), Label.StyleProperty, true, InputFormsAppStyleSheet.SegmentedButtonDisabledDescriptionTextStyle)
                                .SetAccessibilityIsInAccessibleTree(false),
                            new Label
                                {
                                    HorizontalOptions = LayoutOptions.Center,
                                    Style = InputFormsAppStyleSheet.SegmentedButtonUnselectedDescriptionOnlyTextStyle,
                                    MaxLines = 1,
                                    LineBreakMode = LineBreakMode.TailTruncation,
                                    MaximumWidthRequest = _view.Width / _view.Options.Count - 8
                                }
                                .Row(0)
                                .Column(0)
                                .Bind(Label.TextProperty, nameof(SegmentedButtonOption.Description))
                                .Bind(IsVisibleProperty, nameof(SegmentedButtonOption.Title), converter: new IsStringNullOrEmptyConverter())
                                .AddTrueFalseDataTrigger(new Binding("IsSelected"), Label.StyleProperty, InputFormsAppStyleSheet.SegmentedButtonSelectedDescriptionOnlyTextStyle, InputFormsAppStyleSheet.SegmentedButtonUnselectedDescriptionOnlyTextStyle)
                                .AddDataTrigger(new Binding("IsDisabled"), Label.StyleProperty, true, InputFormsAppStyleSheet.SegmentedButtonDisabledDescriptionOnlyTextStyle)
                                .SetAccessibilityIsInAccessibleTree(false)
                        }
                    }.Bind(IsVisibleProperty, nameof(SegmentedButtonOption.Description), converter: new IsStringNotNullOrEmptyConverter()),
                }
            }
            .Bind(IsEnabledProperty, nameof(SegmentedButtonOption.IsDisabled), converter: new InvertedBoolConverter())
            .AddTrueFalseDataTrigger(new Binding("IsSelected"), VisualElement.StyleProperty, InputFormsAppStyleSheet.SegmentedButtonAreaSelectedStyle, InputFormsAppStyleSheet.SegmentedButtonAreaUnselectedStyle)
            .SetAccessibilityIsButton(true);

            // Feeds SemanticDescription, OptionIndex and OptionCount, in that order, into the
            // translated format string, so a screen reader announces the option together with its
            // position.
            option.SetBinding(SemanticProperties.DescriptionProperty, new MultiBinding
            {
                Bindings = new Collection<BindingBase>
                {
                    new Binding(nameof(SegmentedButtonOption.SemanticDescription)),
                    new Binding(nameof(SegmentedButtonOption.OptionIndex)),
                    new Binding(nameof(SegmentedButtonOption.OptionCount)),
                },
                StringFormat = _translationService.Translate("A11YOptionXOfY"),
            });

            // On iOS the selected and disabled states go to the AccessibilityRoutingEffect
            // attached properties, so the hint carries only SemanticHint.
            if (_deviceInfo.Platform == DevicePlatform.iOS)
            {
                option.Bind(SemanticProperties.HintProperty, nameof(SegmentedButtonOption.SemanticHint))
                      .Bind(AccessibilityRoutingEffect.IsSelectedProperty, nameof(SegmentedButtonOption.IsSelected))
                      .Bind(AccessibilityRoutingEffect.IsDisabledProperty, nameof(SegmentedButtonOption.IsDisabled));
            }
            else
            {
                // On other platforms the states are spoken as part of the hint. Each flag becomes
                // its translated word when true and null when false. For example, a selected,
                // enabled option yields SemanticHint, a space, the translated selected word and
                // then a trailing space.
                option.SetBinding(SemanticProperties.HintProperty, new MultiBinding
                {
                    Bindings = new Collection<BindingBase>
                    {
                        new Binding(nameof(SegmentedButtonOption.SemanticHint)),
                        new Binding(nameof(SegmentedButtonOption.IsSelected),
                                    converter: new BooleanToStringConverter(
                                        _translationService.Translate("A11YSelected"),
                                        null)),
                        new Binding(nameof(SegmentedButtonOption.IsDisabled),
                                    converter: new BooleanToStringConverter(
                                        _translationService.Translate("A11YDisabled"),
                                        null))
                    },
                    StringFormat = "{0} {1} {2}"
                });
            }

            // The command is bound with the parent as its source, while the parameter comes from
            // the option's own Value. Each option therefore reports its value to one shared
            // handler.
            var tap = new TapGestureRecognizer()
                            .Bind(TapGestureRecognizer.CommandParameterProperty, nameof(SegmentedButtonOption.Value))
                            .Bind(TapGestureRecognizer.CommandProperty, nameof(_view.ChangeSelectedOptionCommand), source: _view);
            // Attached to the inner stack rather than the outer grid, so the tap area is the
            // option's content region.
            option.GestureRecognizers.Add(tap);

            // Overlays three children in one cell. The first is the option itself. The second is a
            // line from (X + Width, Y) to (X, Y + Height), a diagonal across the option that
            // MultiMathExpressionConverter computes by summing each pair; it is shown only when
            // IsDisabled is true and is colored per app theme. The third is a 1-wide grid at the
            // end edge that serves as a divider and is hidden for the last element. The outer grid
            // is disabled whenever IsDisabled is true.
            Content = new Grid
            {
                HorizontalOptions = LayoutOptions.Fill,
                Children = {
                    option,
                    new Line
                    {
                    }
                    .AppThemeBinding(Shape.StrokeProperty, StyleConstants.SegmentedButtonAreDisabledLineColor.ToBrush(), StyleConstants.SegmentedButtonAreDisabledLineColorDark.ToBrush())
                    .Bind(Line.X1Property,
                          new List<BindingBase>
                            {
                                new Binding("X", source: option),
                                new Binding("Width", source: option),
                            },
                            converter: new CommunityToolkit.Maui.Converters.MultiMathExpressionConverter(),
                            converterParameter: "x0 + x1"
                    )
                    .Bind(Line.X2Property, nameof(option.X), source: option)
                    .Bind(Line.Y1Property, nameof(option.Y), source: option)
                    .Bind(Line.Y2Property,
                          new List<BindingBase>
                            {
                                new Binding("Y", source: option),
                                new Binding("Height", source: option),
                            },
                            converter: new CommunityToolkit.Maui.Converters.MultiMathExpressionConverter(),
                            converterParameter: "x0 + x1"
                    )
                    .Bind(IsVisibleProperty, nameof(SegmentedButtonOption.IsDisabled)),
                    new Grid
                    {
                        WidthRequest = 1,
                        VerticalOptions = LayoutOptions.Fill,
                        HorizontalOptions = LayoutOptions.End,
                    }.Bind(IsVisibleProperty, nameof(SegmentedButtonOption.IsLastElement), converter: new InvertedBoolConverter())
                }
            }.Bind(IsEnabledProperty, nameof(SegmentedButtonOption.IsDisabled), converter: new InvertedBoolConverter());
        }
    }
}
