using System.Runtime.CompilerServices;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.HouseService.Dto;
using RenveRio.Mobile.Business.Utilities;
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

        /// <summary>
        /// Price of the A-post stamps in centimes: unit price times count; a missing price or count
        /// counts as zero.
        /// </summary>
        protected static int CalculateAStampPrice(PriceList priceList, int? count)
        {
            return (priceList?.APostStamp ?? 0) * (count ?? 0);
        }

        /// <summary>
        /// Price of the B-post stamps in centimes, as <see cref="CalculateAStampPrice"/>.
        /// </summary>
        protected static int CalculateBStampPrice(PriceList priceList, int? count)
        {
            return (priceList?.BPostStamp ?? 0) * (count ?? 0);
        }

        /// <summary>
        /// Total of both stamp classes as display text in francs, e.g. 250 centimes give "CHF 2.50".
        /// </summary>
        protected static string CalculateStampTotalPrice(PriceList priceList, int? aCount, int? bCount)
        {
            return CurrencyStringUtility.GetCurrencyString(
                (CalculateAStampPrice(priceList, aCount) + CalculateBStampPrice(priceList, bCount)) / 100.0m,
                "CHF");
        }
    }
}
