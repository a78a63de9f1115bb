/*
 * Ends a bottom-sheet option picker through the IBottomSheetService resolved at construction.
 * Select passes SelectedValue as the result and Close passes null, both with true as the second
 * argument.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.ViewModel.Controls.Popups;

public class BottomSheetOptionPickerViewModel : BaseOptionPickerViewModel
{
    private readonly IBottomSheetService _bottomSheetService;

    public BottomSheetOptionPickerViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        => _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();

    protected override async Task Select()
        => await _bottomSheetService.CloseBottomSheet(SelectedValue, true);

    protected override async Task Close()
        => await _bottomSheetService.CloseBottomSheet(null, true);
}
