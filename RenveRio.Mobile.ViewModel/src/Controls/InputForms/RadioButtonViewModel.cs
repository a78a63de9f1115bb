/*
 * Holds the checked, enabled and switch-connected flags of a radio button element. Each setter
 * raises a ReactiveUI change notification only when the value actually changes.
 */
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Controls.Settings;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls.InputForms;

public class RadioButtonViewModel : ReactiveObject, IRadioButtonElement
{
    [Reactive]
    private bool _isChecked;

    public bool IsChecked
    {
        get => _isChecked;
        set => this.RaiseAndSetIfChanged(ref _isChecked, value);
    }

    [Reactive]
    private bool _isEnabled;

    public bool IsEnabled
    {
        get => _isEnabled;
        set => this.RaiseAndSetIfChanged(ref _isEnabled, value);
    }

    /// <summary>
    /// Starts true, so a new button counts as connected until a caller clears it. The other two
    /// flags start false.
    /// </summary>
    [Reactive] private bool _switchIsConnected = true;
    
    public bool SwitchIsConnected
    {
        get => _switchIsConnected;
        set => this.RaiseAndSetIfChanged(ref _switchIsConnected, value);
    }
}
