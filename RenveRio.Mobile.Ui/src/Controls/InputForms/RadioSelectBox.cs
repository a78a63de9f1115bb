using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using CommunityToolkit.Maui.Converters;
using CommunityToolkit.Maui.Markup;

using Microsoft.Maui.Controls.Shapes;

using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

/// <summary>
/// Control representing a Checkbox as Button Style
/// </summary>
public class RadioSelectBox : BaseRadioSelectBox
{
    #region Constructors

    public RadioSelectBox([NotNull] IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
    }

    #endregion Constructors

    #region Properties

    [GeneratedCode("Maui.BindableProperty.Generator.Core.BindableProperty.AutoBindablePropertyGenerator", "0.11.1.0")]
    public static readonly BindableProperty BoxMinimumHeightRequestProperty = BindableProperty.Create(
        nameof(BoxMinimumHeightRequest),
        typeof(double?),
        typeof(RadioSelectBox),
        80.0,
        BindingMode.OneWay,
        null,
        __BoxMinimumHeightRequestChanged,
        __BoxMinimumHeightRequestChanging,
        null,
        null);

    /// <summary>
    /// Gets or Sets the <see cref="BoxMinimumHeightRequest"/>
    /// <list type="number">
    /// <item>
    /// <see cref="BindableProperty.Create(string, Type, Type, object?, BindingMode, BindableProperty.ValidateValueDelegate?, BindableProperty.BindingPropertyChangedDelegate?, BindableProperty.BindingPropertyChangingDelegate?, BindableProperty.CoerceValueDelegate?, BindableProperty.CreateDefaultValueDelegate?)"/>
    /// </item>
    /// <item>
    /// <see href="https://learn.microsoft.com/en-us/archive/msdn-magazine/2009/may/patterns-wpf-apps-with-the-model-view-viewmodel-design-pattern"/>
    /// </item>
    /// </list>
    /// </summary>
    [GeneratedCode("Maui.BindableProperty.Generator.Core.BindableProperty.AutoBindablePropertyGenerator", "0.11.1.0")]
    [ExcludeFromCodeCoverage]
    public double? BoxMinimumHeightRequest
    {
        get => (double?)GetValue(BoxMinimumHeightRequestProperty);
        set => SetValue(BoxMinimumHeightRequestProperty, value);
    }

    #endregion Properties

    #region Methods

    [GeneratedCode("Maui.BindableProperty.Generator.Core.BindableProperty.AutoBindablePropertyGenerator", "0.11.1.0")]
    [ExcludeFromCodeCoverage]
    private static void __BoxMinimumHeightRequestChanged(
        BindableObject	bindable,
        object?	oldValue,
        object?	newValue)
    {
    }

    [GeneratedCode("Maui.BindableProperty.Generator.Core.BindableProperty.AutoBindablePropertyGenerator", "0.11.1.0")]
    [ExcludeFromCodeCoverage]
    private static void __BoxMinimumHeightRequestChanging(
        BindableObject	bindable,
        object?	oldValue,
        object?	newValue)
    {
    }

    /// <inheritdoc />
    protected override Border CreateBorder()
        => new Border
        {
            Style = InputFormsAppStyleSheet.AreaUnselectedStyle,
            Content = new Grid
                {
                    ColumnDefinitions = Columns.Define(Auto, Star, Auto, Auto),
                    Children =
                    {
                        IconLayout.Column(0)
                            .Margin(16, 8, 8, 8),
                        new VerticalStackLayout
                            {
                                Margin = new Thickness(0, 16),
                                Padding = new Thickness(0),
                                Spacing = 0,
                                VerticalOptions = LayoutOptions.Center,
                                Children =
                                {
                                    new Label
                                        {
                                            Style = LabelAppStyleSheet.BodyLargeLabelStyle,
                                            HorizontalTextAlignment = TextAlignment.Start
                                        }
                                        .Bind(
                                            Label.TextProperty,
                                            nameof(Title),
                                            source: this)
                                        .Bind(
                                            IsVisibleProperty,
                                            nameof(Title),
                                            source: this,
                                            converter: new IsStringNotNullOrEmptyConverter()),
                                    new Label
                                        {
                                            Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                            HorizontalTextAlignment = TextAlignment.Start
                                        }
                                        .Bind(
                                            Label.TextProperty,
                                            nameof(Subtitle),
                                            source: this)
                                        .Bind(
                                            IsVisibleProperty,
                                            nameof(Subtitle),
                                            source: this,
                                            converter: new IsStringNotNullOrEmptyConverter())
                                },
                            }
                            .Column(1),
                        new PostIcon
                            {
                                Margin = new Thickness(10, 16, 16, 16),
                                HorizontalOptions = LayoutOptions.Center,
                                VerticalOptions = LayoutOptions.Center,
                                GlyphSize = 40
                            }
                            .Bind(
                                PostIcon.GlyphProperty,
                                nameof(Glyph),
                                source: this)
                            .Bind(
                                IsVisibleProperty,
                                bindings:
                                [
                                    new Binding(nameof(Glyph), source: this, converter: new IsStringNotNullOrEmptyConverter()),
                                    new Binding(nameof(IsImage), source: this, converter: new InvertedBoolConverter()),
                                    new Binding(nameof(Glyph), source: this, converter: new IsNotEqualConverter(), converterParameter: "ᝄ")
                                ],
                                converter: new VariableMultiValueConverter
                                {
                                    ConditionType = MultiBindingCondition.All
                                })
                            .Column(2),
                        new Label
                            {
                                Margin = new Thickness(10, 16, 16, 16),
                                HeightRequest = 40
                            }
                            .Bind(
                                IsVisibleProperty,
                                bindings:
                                [
                                    new Binding(nameof(Glyph), source: this, converter: new IsStringNotNullOrEmptyConverter()),
                                    new Binding(nameof(IsImage), source: this, converter: new InvertedBoolConverter()),
                                    new Binding(nameof(Glyph), source: this, converter: new IsNotEqualConverter(), converterParameter: "ᝄ")
                                ],
                                converter: new VariableMultiValueConverter
                                {
                                    ConditionType = MultiBindingCondition.All
                                })
                            .Column(2),
                        new Image
                            {
                                HeightRequest = 40,
                                WidthRequest = 60,
                                Margin = new Thickness(10, 16, 16, 16)
                            }
                            .Bind(
                                IsVisibleProperty,
                                bindings:
                                [
                                    new Binding(
                                        nameof(Glyph),
                                        source:
                                        this,
                                        converter: new IsStringNotNullOrEmptyConverter()),
                                    new Binding(nameof(IsImage), source: this),
                                    new Binding(nameof(Glyph), source: this, converter: new IsNotEqualConverter(), converterParameter: "ᝄ")
                                ],
                                converter: new VariableMultiValueConverter
                                {
                                    ConditionType = MultiBindingCondition.All
                                })
                            .Bind(
                                Image.SourceProperty,
                                nameof(Glyph),
                                source: this)
                            .Column(3)
                    },
                }
                .Bind(
                    MinimumHeightRequestProperty,
                    nameof(BoxMinimumHeightRequest),
                    source: this),
        };

    #endregion Methods
}
