/*
 * Works as the popup counterpart of the bottom-sheet picker. Select closes through IPopupService
 * with SelectedValue as the result, and Close passes null instead.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.ViewModel.Controls.Popups;

public class PopupOptionPickerViewModel : BaseOptionPickerViewModel
{
    private readonly IPopupService _popupService;

    public PopupOptionPickerViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        => _popupService = serviceProvider.GetRequiredService<IPopupService>();

    protected override async Task Select()
        => await _popupService.ClosePopup(SelectedValue, true);

    protected override async Task Close()
        => await _popupService.ClosePopup(null, true);
}
