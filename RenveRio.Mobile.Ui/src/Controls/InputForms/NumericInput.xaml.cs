/*
 * A stepper control in which minus and plus buttons move an integer Value, a bordered label shows
 * it, and a title and subtitle stack beside it describe it. Value, MinValue and MaxValue are
 * bindable, and every change to any of them calls OnValueChanged. That method pulls Value back
 * into range and announces the result, or, when Value is already in range, plays a click haptic
 * and a scale animation on the value border. Multi-bindings compare Value with each bound to
 * enable or disable the two buttons. The screen-reader order is set separately from the visual
 * column order.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Buttons;
using RenveRio.Mobile.Ui.Resources.Styles;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;
using CommunityToolkit.Maui.Markup;
using CommunityToolkit.Maui.Views;
using Maui.BindableProperty.Generator.Core;
using System.Windows.Input;
using static CommunityToolkit.Maui.Markup.GridRowsColumns;

namespace RenveRio.Mobile.Ui.Controls.InputForms;

public partial class NumericInput : ContentView
{
    /// <summary>
    /// Setting Value from inside OnValueChanged calls OnValueChanged again, so a clamp runs the
    /// method twice: once to correct Value and once more with the corrected value.
    /// </summary>
    [AutoBindable(OnChanged = nameof(OnValueChanged))]
    private int _Value;

    [AutoBindable(OnChanged = nameof(OnValueChanged))]
    private int _MinValue;

    /// <summary>
    /// MaxValue starts at 99 unless a binding or setter replaces it.
    /// </summary>
    [AutoBindable(OnChanged = nameof(OnValueChanged), DefaultValue = "99")]
    private int _MaxValue;

    [AutoBindable]
    private string _Title;

    [AutoBindable]
    private string _SubTitle;

    /// <summary>
    /// This is kept as a field because Highlight animates it after construction; Assign fills it
    /// while the layout is built.
    /// </summary>
    private readonly Border _valueBorder;

    private readonly ITranslationService _translationService;
    /// <summary>
    /// Both commands are created before Content is built because the button initializers read them.
    /// </summary>
    private readonly ICommand _minusCommand;
    private readonly ICommand _plusCommand;

    public NumericInput(IServiceProvider serviceProvider)
    {
        // GetRequiredService throws if no ITranslationService is registered; the service only
        // supplies the buttons' accessibility descriptions.
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        // Command runs the async lambda without anyone awaiting it, so Minus finishes after
        // Execute has returned.
        _minusCommand = new Command(async _ => { await Minus(); });
        _plusCommand = new Command(async _ => { await Plus(); });
        PostIconButton minusButton, plusButton;
        VerticalStackLayout valueTextStackLayout;
        // The columns hold, in order, the 40-wide minus button, the value border sized to content,
        // the 40-wide plus button, and the text stack that takes the rest of the width.
        Content = new SemanticOrderView
        {
            Content = new Grid
            {
                RowDefinitions = Rows.Define(Auto),
                ColumnDefinitions = Columns.Define(40, Auto, 40, Star),
                Children =
                {
                    new PostIconButton
                    {
                        // The IsEnabled multi-binding below enables minus only while Value >
                        // MinValue; for example, Value 3 with MinValue 3 gives false. The plus
                        // button uses Value < MaxValue in the same way.
                        StrokeThickness = StyleConstants.CardViewBorderThickness,
                        Glyph = "U",
                        GlyphSize = 32,
                        HasBorder = true,
                        WidthRequest = 40,
                        HeightRequest = 40,
                        Command = _minusCommand,
                        SemanticDescription = _translationService.Translate("A11YMinus"),
                    }
                        .Row(0)
                        .Column(0)
                        .Bind(
                            PostIconButton.IsEnabledProperty,
                            new List<BindingBase>
                            {
                                new Binding(nameof(Value), source: this),
                                new Binding(nameof(MinValue), source: this),
                            },
                            new FuncMultiConverter<int, int, bool>(values => values.Item1 > values.Item2))
                        .Assign(out minusButton),
                    new Border
                    {
                        WidthRequest = 56,
                        HeightRequest = 56,
                        StrokeThickness = StyleConstants.CardViewBorderThickness,
                        StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 5 },
                        Content = new Label
                            {
                                Style = LabelAppStyleSheet.LabelLargeLabelStyle,
                            }
                            .TextCenter()
                            .Bind(
                                Label.TextProperty,
                                path: nameof(Value),
                                source: this)
                    }
                        .Row(0)
                        .Column(1)
                        .AppThemeBinding(Border.StrokeProperty, StyleConstants.NumericInputBorderColor.ToBrush(), StyleConstants.NumericInputBorderColorDark.ToBrush())
                        .Bind(
                            SemanticProperties.DescriptionProperty,
                            nameof(Value),
                            source: this)
                        .Assign(out _valueBorder),
                    new PostIconButton
                    {
                        StrokeThickness = StyleConstants.CardViewBorderThickness,
                        Glyph = "T",
                        GlyphSize = 32,
                        HasBorder = true,
                        WidthRequest = 40,
                        HeightRequest = 40,
                        Command = _plusCommand,
                        SemanticDescription = _translationService.Translate("A11YPlus")
                    }
                        .Row(0)
                        .Column(2)
                        .Bind(
                            PostIconButton.IsEnabledProperty,
                            new List<BindingBase>
                            {
                                new Binding(nameof(Value), source: this),
                                new Binding(nameof(MaxValue), source: this),
                            },
                            new FuncMultiConverter<int, int, bool>(values => values.Item1 < values.Item2))
                        .Assign(out plusButton),
                    new VerticalStackLayout
                    {
                        new Label
                            {
                                // The text stack also binds its semantic description to Title and
                                // its hint to SubTitle, so a screen reader reads the stack as one
                                // element.
                                Style = LabelAppStyleSheet.BodyLargeLabelStyle,
                                Margin = new Thickness(16, 0, 0, 0),
                            }
                            .Bind(
                                Label.TextProperty,
                                path: nameof(Title),
                                source: this),
                        new Label
                            {
                                Style = LabelAppStyleSheet.BodyMediumLabelStyle,
                                Margin = new Thickness(16, 0, 0, 0),
                            }
                            .Bind(
                                Label.TextProperty,
                                path: nameof(SubTitle),
                                source: this),
                    }
                        .Row(0)
                        .Column(3)
                        .Assign(out valueTextStackLayout)
                        .Bind(
                            SemanticProperties.DescriptionProperty,
                            nameof(Title),
                            source: this)
                        .Bind(
                            SemanticProperties.HintProperty,
                            nameof(SubTitle),
                            source: this)
                },
            },
        }.Assign(out SemanticOrderView semanticOrderView);
        // The screen reader reads the title stack first, then minus, the value and plus, although
        // the stack is drawn rightmost.
        semanticOrderView.ViewOrder = new List<View>
        {
            valueTextStackLayout,
            minusButton,
            _valueBorder,
            plusButton,
        };
    }

    /// <summary>
    /// Minus does no range check of its own; the disabled button and the clamp in OnValueChanged
    /// keep Value in range. The announcement reads Value after the half-second delay, for example
    /// "4 " followed by Title.
    /// </summary>
    private async Task Minus()
    {
        Value -= 1;
        await Task.Delay(500);
        SemanticScreenReader.Default.Announce($"{Value} {Title}");
    }

    private async Task Plus()
    {
        Value += 1;
        await Task.Delay(500);
        SemanticScreenReader.Default.Announce($"{Value} {Title}");
    }

    /// <summary>
    /// This returns void so it can be the change callback; the setter that triggered it returns
    /// before Highlight finishes.
    /// </summary>
    private async void OnValueChanged()
    {
        // Runs after every change to Value, MinValue or MaxValue, so an inverted range (for
        // example MinValue 10 with MaxValue 5) can appear here while the bounds are being set
        // one after the other. Clamping waits until a later change makes the range valid again.
        if (MinValue > MaxValue)
        {
            return;
        }
        // With MinValue 1, MaxValue 5 and Value 0, Value becomes 1 and "1 " plus Title is
        // announced. The nested call then finds 1 in range and takes the else branch.
        if (Value < MinValue)
        {
            Value = MinValue;
            SemanticScreenReader.Default.Announce($"{Value} {Title}");
        }
        else if (Value > MaxValue)
        {
            Value = MaxValue;
            SemanticScreenReader.Default.Announce($"{Value} {Title}");
        }
        else
        {
            // Only in-range changes reach here, and that includes the nested call that follows a
            // clamp, so a clamp also clicks and highlights.
            HapticFeedback.Perform(HapticFeedbackType.Click);
            await Highlight();
        }
    }

    private async Task Highlight()
    {
        // The check skips the animation if the call arrives while _valueBorder is still
        // unassigned.
        if (_valueBorder != null)
        {
            // The border grows to 125% over 150 ms and then returns to full size over 50 ms; the
            // second animation starts only after the first completes.
            await _valueBorder.ScaleTo(1.25, 150);
            await _valueBorder.ScaleTo(1, 50);
        }
    }
}
