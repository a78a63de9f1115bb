/*
 * Abstract base for house-service pages that ties BasePage to a BaseHouseServicePageViewModel and
 * exposes SetsOwnAnalyticsPageName as a read-only true.
 */
using RenveRio.Mobile.Ui.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.HouseService;

namespace RenveRio.Mobile.Ui.Pages.HouseService;

public abstract class BaseHouseServicePage<TViewModel> : BasePage<TViewModel> where TViewModel : BaseHouseServicePageViewModel
{
    public bool SetsOwnAnalyticsPageName { get; } = true;

    protected BaseHouseServicePage(IServiceProvider serviceProvider) : base(serviceProvider)
    {
    }
}
