/*
 * A Button with its own bindable IsEnabled that swaps between enabled and disabled styles from
 * ButtonAppStyleSheet whenever the value changes. The constructor picks static or regular style
 * sets once through useStaticStyle. When disabled, it sets a translated accessibility hint if a
 * translation service was resolved.
 */
using CommunityToolkit.Maui.Markup;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Controls.Buttons;

public class PrimaryButton : Button
{
    private readonly bool _useStaticStyle;
    private ITranslationService _translationService;

    /// <summary>
    /// Hides Button.IsEnabled with a two-way property that defaults to true; the callback keeps the
    /// base value in step and restyles.
    /// </summary>
    public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(
        nameof(IsEnabled),
        typeof(bool),
        typeof(PrimaryButton),
        true,
        BindingMode.TwoWay,
        propertyChanged: OnIsEnabledChanged);

    public bool IsEnabled
    {
        get => (bool)GetValue(IsEnabledProperty);
        set => SetValue(IsEnabledProperty, value);
    }

    private static void OnIsEnabledChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is PrimaryButton button)
        {
            ((VisualElement)button).IsEnabled = (bool)newValue;
            // Restyle only after the base IsEnabled is updated, so both agree.
            button.ToggleButtonStyle();
        }
    }

    public PrimaryButton(IServiceProvider serviceProvider) : this(serviceProvider, false)
    {
    }

    public PrimaryButton(IServiceProvider serviceProvider, bool useStaticStyle)
    {
        // A null provider or a missing service leaves this null, and the disabled hint is then
        // skipped.
        _translationService = serviceProvider?.GetService<ITranslationService>();
        _useStaticStyle = useStaticStyle;
        // Must run after _useStaticStyle is set; IsEnabled is still its default true here, so the
        // enabled style is applied.
        ToggleButtonStyle();
        
        // Android alone gets 8 horizontal and 4 vertical padding.
        if(DeviceInfo.Platform.Equals(DevicePlatform.Android))
            Padding = new Thickness(8, 4);
    }

    /// <summary>
    /// The enabled branch clears help text and hint; the disabled branch only sets the hint.
    /// </summary>
    protected void ToggleButtonStyle()
    {
        if (IsEnabled)
        {
            Style = _useStaticStyle ? ButtonAppStyleSheet.PrimaryButtonStaticStyle : ButtonAppStyleSheet.PrimaryButtonStyle;
            SetValue(AutomationProperties.HelpTextProperty, string.Empty);
            this.SemanticHint(string.Empty);
            return;
        }

        Style = _useStaticStyle ? ButtonAppStyleSheet.PrimaryButtonDisabledStaticStyle : ButtonAppStyleSheet.PrimaryButtonDisabledStyle;
        
        if (_translationService != null)
            this.SemanticHint(_translationService.Translate("A11YFormInvalid"));
    }
}
