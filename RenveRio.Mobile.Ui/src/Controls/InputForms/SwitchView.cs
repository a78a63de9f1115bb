/*
 * A labelled toggle row: a title and an optional body text stacked on the left, and a Switch on
 * the right. Every child binds to this view as its source, so setting Title, Text, TextStyle or
 * IsToggled from outside updates the row. The Switch and a tap anywhere on the row both change the
 * same IsToggled value.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;
using Maui.BindableProperty.Generator.Core;
using Microsoft.Maui.Controls.Shapes;
using RenveRio.Mobile.Ui.Extensions;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

public partial class SwitchView : ContentView
{
    #region fields
    /// <summary>
    /// The generator attribute turns each of these fields into a bindable property with the given
    /// default mode; only IsToggled is two-way, so Switch changes reach the bound source.
    /// </summary>
    [AutoBindable(DefaultBindingMode = nameof(BindingMode.OneWay))]
    Style? _textStyle;

    [AutoBindable(DefaultBindingMode = nameof(BindingMode.OneWay))]
    string? _title;

    [AutoBindable(DefaultBindingMode = nameof(BindingMode.OneWay))]
    string? _text;

    [AutoBindable(DefaultBindingMode = nameof(BindingMode.TwoWay))]
    bool _isToggled;

    #endregion fields


    #region constructors

    public SwitchView()
    {
        // The fallback applies only when no style is set yet, giving the body text the medium
        // style; the title keeps its fixed large style.
        TextStyle ??= LabelAppStyleSheet.BodyMediumLabelStyle;
        // The star column gives the labels whatever width the switch leaves, and Column(1) places
        // the switch in the auto-sized right column.
        Content = new Grid
        {
            Margin = 0,
            RowDefinitions = Rows.Define(
                Auto,
                Auto
            ),
            ColumnDefinitions = Columns.Define(
                Star,
                Auto
            ),
            Children =
            {
                new VerticalStackLayout
                {
                    VerticalOptions = LayoutOptions.Center,
                    Children =
                    {
                        new Label
                        {
                            // The labels stay out of the accessibility tree, and the Switch
                            // carries their text instead. Its description is the title, or the
                            // text when the title is blank or whitespace. Its hint is the text
                            // only when a title exists: Title "Alerts" with Text "Daily" gives
                            // description "Alerts" and hint "Daily". Text "Dark mode" alone gives
                            // description "Dark mode" and no hint.
                            Style = LabelAppStyleSheet.BodyLargeLabelStyle,
                            HorizontalOptions = LayoutOptions.Start,
                            VerticalOptions = LayoutOptions.Center
                        }.Bind(Label.TextProperty, nameof(Title), source: this)
                            .Bind(Label.IsVisibleProperty, nameof(Title),
                                converter: new IsStringNotNullOrEmptyConverter(), source: this)
                            .SetAccessibilityIsInAccessibleTree(false),
                        new Label
                        {
                            HorizontalOptions = LayoutOptions.Start,
                            VerticalOptions = LayoutOptions.Center
                        }.Bind(StyleProperty, nameof(TextStyle), source: this)
                            .Bind(Label.TextProperty, nameof(Text), source: this)
                            .Bind(Label.IsVisibleProperty, nameof(Text),
                                converter: new IsStringNotNullOrEmptyConverter(), source: this)
                            .SetAccessibilityIsInAccessibleTree(false),
                    }
                },
                new Switch
                {
                    VerticalOptions = LayoutOptions.Center,
                }
                    .Bind(Switch.IsToggledProperty, nameof(IsToggled), BindingMode.TwoWay, source: this)
                    .Bind(SemanticProperties.DescriptionProperty,
                        new Binding(nameof(Title), source: this),
                        new Binding(nameof(Text), source: this),
                        ((string? title, string? text) values) =>
                            string.IsNullOrWhiteSpace(values.title) ? values.text : values.title)
                    .Bind(SemanticProperties.HintProperty,
                        new Binding(nameof(Title), source: this),
                        new Binding(nameof(Text), source: this),
                        ((string? title, string? text) values) =>
                            !string.IsNullOrWhiteSpace(values.title) ? values.text : null)
                    .Column(1)
            }
        }.TapGesture(() => Toggle());
    }

    #endregion constructors


    #region methods

    /// <summary>
    /// Runs from the tap gesture on the whole grid.
    /// </summary>
    void Toggle()
    {
        // A disabled view ignores taps, so there is no haptic click and no change.
        if (IsEnabled)
        {
            HapticFeedback.Perform(HapticFeedbackType.Click);
            // The flipped value reaches the Switch through the two-way binding.
            IsToggled = !IsToggled;
        }
    }

    #endregion methods
}
