/*
 * Shows a caller-supplied button with a spinner laid over it while loading. The constructor and
 * every change of Button or IconButton rebuild the children. Button wins if both are set; with
 * neither, the grid stays empty. Text and OnTapCommand are bound from this control onto the hosted
 * button. IsLoading controls the spinner's visibility and IndicatorAlignment its horizontal
 * position.
 */
using System.Windows.Input;
using Maui.BindableProperty.Generator.Core;
using RenveRio.Mobile.Ui.Effects;

namespace RenveRio.Mobile.Ui.Controls.Buttons;

public partial class LoadingIndicatorOnButton : Grid
{
    [AutoBindable(DefaultValue = "string.Empty", DefaultBindingMode = nameof(BindingMode.TwoWay))]
    private readonly string? _text;

    [AutoBindable(DefaultBindingMode = nameof(BindingMode.TwoWay))]
    private readonly bool _isLoading;

    [AutoBindable(OnChanged = nameof(SetupLayout), DefaultBindingMode = nameof(BindingMode.TwoWay))]
    private readonly Button? _button;

    [AutoBindable(OnChanged = nameof(SetupLayout), DefaultBindingMode = nameof(BindingMode.TwoWay))]
    private readonly PostIconButton? _iconButton;

    [AutoBindable(DefaultBindingMode = nameof(BindingMode.TwoWay))]
    private readonly LayoutOptions? _indicatorAlignment;

    [AutoBindable(DefaultBindingMode = nameof(BindingMode.TwoWay))]
    private readonly ICommand? _onTapCommand;

    public LoadingIndicatorOnButton()
    {
        // The alignment property is nullable, so an unset value becomes Start here and the
        // spinner's horizontal binding receives a real option.
        IndicatorAlignment ??= LayoutOptions.Start;
        HorizontalOptions = LayoutOptions.Fill;
        SetupLayout();
    }

    private void SetupLayout()
    {
        // Rebuilding without clearing would leave the old button and spinner in place, so each
        // swap would add another pair.
        Children.Clear();

        if (Button != null)
        {
            Button.Text = Text;
            AccessibilityRoutingEffect.SetIsButton(Button, true);
            // Accessibility reports the control as disabled whenever the hosted button's own
            // IsEnabled is false, through the inverted converter.
            Button.Bind(Microsoft.Maui.Controls.Button.TextProperty, nameof(Text), source: this)
                .Bind(Microsoft.Maui.Controls.Button.CommandProperty, nameof(OnTapCommand), source: this)
                .Bind(AccessibilityRoutingEffect.IsDisabledProperty, nameof(Button.IsEnabled),
                    converter: new CommunityToolkit.Maui.Converters.InvertedBoolConverter(), source: Button);
            Children.Add(Button);

            // Added after the button in the same grid cell, so the spinner draws on top of it. The
            // 15-unit side margins keep it off the button's edges.
            Children.Add(
                new WaitSpinner(30, 10)
                    {
                        Margin = new Thickness(15, 0, 15, 0),
                        VerticalOptions = LayoutOptions.Center
                    }
                    .Bind(HorizontalOptionsProperty, nameof(IndicatorAlignment), source: this)
                    .Bind(IsVisibleProperty, nameof(IsLoading), source: this)
            );
        }
        else if (IconButton != null)
        {
            IconButton.Text = Text;
            AccessibilityRoutingEffect.SetIsButton(IconButton, true);
            IconButton.Bind(WidgetButton.TextProperty, nameof(Text), source: this)
                .Bind(WidgetButton.CommandProperty, nameof(OnTapCommand), source: this)
                .Bind(AccessibilityRoutingEffect.IsDisabledProperty, nameof(IconButton.IsEnabled),
                    converter: new CommunityToolkit.Maui.Converters.InvertedBoolConverter(), source: IconButton);

            Children.Add(IconButton);
            Children.Add(
                new WaitSpinner(30, 10)
                    {
                        Margin = new Thickness(15, 0, 15, 0),
                        VerticalOptions = LayoutOptions.Center
                    }
                    .Bind(HorizontalOptionsProperty, nameof(IndicatorAlignment), source: this)
                    .Bind(IsVisibleProperty, nameof(IsLoading), source: this)
            );
        }
    }
}
