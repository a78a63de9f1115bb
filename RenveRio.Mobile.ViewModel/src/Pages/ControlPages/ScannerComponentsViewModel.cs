/*
 * Gives the scanner components page a view model with no state or commands of its own; it only
 * passes the service provider to the base class.
 */
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.ControlPages;

public class ScannerComponentsViewModel : BaseViewModel
{
    #region - - - - - - Constructors - - - - - -

    public ScannerComponentsViewModel(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
    }

    #endregion - - - - - - Constructors - - - - - -
}
