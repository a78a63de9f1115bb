/*
 * Gives the color components page a view model with no state or commands of its own; it only
 * passes the service provider to the base class.
 */
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.ControlPages;

public class ColorComponentsViewModel : BaseViewModel
{
    #region - - - - - - Constructors - - - - - -

    public ColorComponentsViewModel(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
    }

    #endregion - - - - - - Constructors - - - - - -
}
