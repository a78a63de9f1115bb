/*
 * Carries the parent page's refresh command to DalmeNixNoPermissionViewModel, which runs it once
 * Bluetooth permission becomes active.
 */
using System.Reactive;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix;

public class DalmeNixNoPermissionMessage {
    public ReactiveCommand<Unit, Unit> RefreshParentPageCommand { get; set; }

    public DalmeNixNoPermissionMessage(ReactiveCommand<Unit, Unit> refreshParentPageCommand) {
        RefreshParentPageCommand = refreshParentPageCommand;
    }
}
