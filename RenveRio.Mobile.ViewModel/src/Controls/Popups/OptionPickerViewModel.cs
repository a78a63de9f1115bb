namespace RenveRio.Mobile.ViewModel.Controls.Popups;

/// <summary>
/// Picker hosted in a modal page; Select keeps the chosen value and closes the page, Close and the
/// toolbar's close button clear it before closing.
/// </summary>
public class OptionPickerViewModel : BaseOptionPickerViewModel
{
    public OptionPickerViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
    }

    protected override async Task Select()
        => await CloseModal();

    protected override async Task Close()
    {
        SelectedValue = null;
        await CloseModal();
    }

    protected override async Task NavigationButtonClicked()
        => await Close();
}
