using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;

namespace RenveRio.Mobile.ViewModel.Pages.HouseService
{
    /// <summary>
    /// Base of the pages of the house-service order flow, which all work on the order held by the
    /// house-service model.
    /// </summary>
    public abstract class BaseHouseServicePageViewModel : BaseViewModel
    {
        protected readonly IHouseServiceModel _houseServiceModel;

        protected BaseHouseServicePageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            _houseServiceModel = serviceProvider.GetRequiredService<IHouseServiceModel>();
        }
    }
}
