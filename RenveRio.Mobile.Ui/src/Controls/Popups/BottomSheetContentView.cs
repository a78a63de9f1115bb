/*
 * Base for reactive bottom-sheet content views tied to a BaseViewModel; each subclass must supply
 * its own footer view.
 */
using Microsoft.Maui.Controls;
using ReactiveUI;
using ReactiveUI.Maui;
using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.Ui.Controls.Popups;

public abstract class BottomSheetContentView<TViewModel> : ReactiveContentView<TViewModel> where TViewModel : BaseViewModel
{
    public abstract View GetFooter();
}
