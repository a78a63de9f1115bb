/*
 * A Button with its own bindable IsEnabled that switches between the secondary enabled and
 * disabled styles of ButtonAppStyleSheet. The styles are static or regular, chosen in the
 * constructor. Unlike the primary variant, it needs no services and sets no accessibility hint.
 */
using RenveRio.Mobile.Ui.Controls.Icons;
using RenveRio.Mobile.Ui.Resources.Styles.StyleSheets;

namespace RenveRio.Mobile.Ui.Controls.Buttons;

public class SecondaryButton : Button
{
    private readonly bool _useStaticStyle;

    /// <summary>
    /// Hides Button.IsEnabled; the callback updates the base value and then restyles.
    /// </summary>
    public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(
        nameof(IsEnabled),
        typeof(bool),
        typeof(SecondaryButton),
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
        if (bindable is SecondaryButton button)
        {
            ((VisualElement)button).IsEnabled = (bool)newValue;
            button.ToggleButtonStyle();
        }
    }

    public SecondaryButton() : this(false)
    {
    }

    /// <summary>
    /// _useStaticStyle has to be assigned before ToggleButtonStyle reads it; the default IsEnabled
    /// of true applies the enabled style.
    /// </summary>
    public SecondaryButton(bool useStaticStyle)
    {
        _useStaticStyle = useStaticStyle;
        ToggleButtonStyle();
        
        if(DeviceInfo.Platform.Equals(DevicePlatform.Android))
            Padding = new Thickness(8, 4);
    }

    /// <summary>
    /// Only the enabled branch clears help text; disabling changes the style alone.
    /// </summary>
    protected void ToggleButtonStyle()
    {
        if (IsEnabled)
        {
            Style = _useStaticStyle ? ButtonAppStyleSheet.SecondaryButtonStaticStyle : ButtonAppStyleSheet.SecondaryButtonStyle;
            SetValue(AutomationProperties.HelpTextProperty, string.Empty);
            return;
        }

        Style = _useStaticStyle ? ButtonAppStyleSheet.SecondaryButtonDisabledStaticStyle : ButtonAppStyleSheet.SecondaryButtonDisabledStyle;
    }
}
