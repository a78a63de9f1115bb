using System.Runtime.CompilerServices;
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
        private readonly IHouseServiceErrorHandler _houseServiceErrorHandler;

        protected BaseHouseServicePageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            _houseServiceModel = serviceProvider.GetRequiredService<IHouseServiceModel>();
            _houseServiceErrorHandler = new HouseServiceErrorHandler(serviceProvider);
        }

        /// <summary>
        /// Reports the exception, if any, with the calling method, then leaves the flow for the
        /// house-service error page.
        /// </summary>
        protected async Task NavigateToGeneralError(Exception? exception = null, [CallerMemberName] string caller = "")
        {
            if (exception != null)
            {
                ExtendedTracker.TrackException(exception, new Dictionary<string, object>
                {
                    { "UseCase", "HouseService" },
                    { "Caller", caller }
                });
            }

            await _houseServiceErrorHandler.HandleClientError();
        }
    }
}
