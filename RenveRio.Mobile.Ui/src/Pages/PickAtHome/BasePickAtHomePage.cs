/*
 * Abstract base for pick-at-home pages; it limits the view model to BasePickAtHomeViewModel and
 * passes the service provider to BasePage.
 */
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.PickAtHome;

namespace RenveRio.Mobile.Ui.Pages.PickAtHome;

public abstract class BasePickAtHomePage<TViewModel> : BasePage<TViewModel> where TViewModel : BasePickAtHomeViewModel
{
    protected BasePickAtHomePage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
    }
}
