/*
 * Handles a house service client error by resetting the shared house service model and then
 * opening the houseservice page modally at its error view.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;

namespace RenveRio.Mobile.ViewModel.Pages.HouseService
{
    public class HouseServiceErrorHandler : IHouseServiceErrorHandler
    {
        #region Fields
        private readonly INavigationService _navigationService;
        private readonly IHouseServiceModel _houseServiceModel;
        #endregion

        #region Constructor
        /// <summary>
        /// Both services are resolved once here; GetRequiredService throws if either is not
        /// registered.
        /// </summary>
        public HouseServiceErrorHandler(IServiceProvider serviceProvider)
        {
            _navigationService = serviceProvider.GetRequiredService<INavigationService>();
            _houseServiceModel = serviceProvider.GetRequiredService<IHouseServiceModel>();
        }
        #endregion

        #region Methods
        public async Task HandleClientError()
        {
            // The reset is awaited before the modal opens, so the error page appears only after
            // the model has been reset.
            await _houseServiceModel.ResetServiceModel();
            await _navigationService.OpenModal(new NavigationModalMessage(
                pageKey: "houseservice",
                parameters: new HouseServicePageMessage("error")));
        }
        #endregion
    }
}
