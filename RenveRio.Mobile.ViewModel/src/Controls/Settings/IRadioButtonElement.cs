/*
 * Declares settable checked, enabled and switch-connection flags for a radio button element.
 */
namespace RenveRio.Mobile.ViewModel.Controls.Settings;

public interface IRadioButtonElement
{
    bool IsChecked { get; set; }
    bool IsEnabled { get; set; }
    bool SwitchIsConnected { get; set; }
}
