/*
 * Builds the house service start page. Load asks the hub whether the house service flow is
 * switched off. If it is not, Load fetches the offered services and adds one dashboard card per
 * known service. Each card is bound to a command that records a tracking event, starts a new order
 * on the shared house service model and opens the order configuration page. The four card commands
 * run only while IsValid is true. A change to IsFlowDeactivated, which Load itself writes,
 * triggers Validate, which copies the inverted flag into IsValid and loads the cards again.
 */
using System;
using System.Linq;
using Refit;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using RenveRio.Mobile.Business;
using ReactiveUI;
using Splat;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.Business.Services.HouseService.Dto;
using RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;
using RenveRio.Mobile.Business.Abstraction;
using Polly.CircuitBreaker;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Business.Extensions;

namespace RenveRio.Mobile.ViewModel.Pages.HouseService
{
    public partial class HouseServiceEntryViewModel : BaseHouseServicePageViewModel
    {
        #region Fields
        /// <summary>
        /// Runs Load; apart from this command, Load is reached only through Validate.
        /// </summary>
        [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
        [Reactive] private ReactiveCommand<Unit, Unit> _openPickup;
        [Reactive] private ReactiveCommand<Unit, Unit> _openStamp;
        [Reactive] private ReactiveCommand<Unit, Unit> _openPayment;
        [Reactive] private ReactiveCommand<Unit, Unit> _openOutPayment;
        /// <summary>
        /// Set by Load from the hub; when its value changes, the constructor's subscription runs
        /// Validate.
        /// </summary>
        [Reactive] private bool _isFlowDeactivated;
        [Reactive] private DashboardCardViewModel _houseServiceCards;
        /// <summary>
        /// Starts true, so the card commands can run before any validation has happened; Validate
        /// later sets it to the inverse of IsFlowDeactivated.
        /// </summary>
        [Reactive] private bool _isValid = true;
        /// <summary>
        /// Passed to the hub by Load to ask whether this flow is deactivated.
        /// </summary>
        public readonly ServiceType ServiceType = ServiceType.HOUSESERVICE;
        #endregion

        #region Constructor
        public HouseServiceEntryViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            
            LoadCommand = CreateCommandFromTask(Load);

            // Shared can-execute signal: all four open commands become disabled together whenever
            // IsValid turns false.
            IObservable<bool> isAvailable = this.WhenAnyValue(x => x.IsValid);
            OpenPickup = CreateCommandFromTask(NavigateToPickup, isAvailable);
            OpenStamp = CreateCommandFromTask(NavigateToStamp, isAvailable);
            OpenPayment = CreateCommandFromTask(NavigateToPayment, isAvailable);
            OpenOutPayment = CreateCommandFromTask(NavigateToOutpayment, isAvailable);

            NavigationButtonGlyph = null;

            // Created once here; Load clears and refills its Cards instead of replacing this
            // instance.
            HouseServiceCards = new DashboardCardViewModel(ServiceProvider);


            // The lambda is async and returns nothing, so the try/catch keeps a failing Validate,
            // including a hub error raised in the Load it calls, from escaping and sends the user
            // to the general error page instead.
            this.ObservableForProperty(x => x.IsFlowDeactivated)
                .Subscribe(async _ =>
                {
                    try
                    {
                        await Validate();
                    }
                    catch (Exception ex)
                    {
                        await NavigateToGeneralError(ex, nameof(Validate));
                    }
                });
        }
        #endregion

        #region Methods
        private async Task Load()
        {
            ServiceList? serviceList = null;
            // Clearing first means a deactivated flow or a failed fetch leaves the card list empty
            // rather than showing cards from an earlier load.
            HouseServiceCards.Cards.Clear();
            // Writing this property drives Validate through the constructor's subscription when
            // the value changes, and Validate calls Load once more.
            IsFlowDeactivated = await HubService.IsFlowDeactivated(ServiceType);
            if (!IsFlowDeactivated)
            {
                // An isolated circuit breaker is ignored silently, and any other error opens the
                // general error page; in both cases serviceList stays null and no card is added
                // below.
                try
                {
                    serviceList = await _houseServiceModel.GetServices();
                }
                catch (IsolatedCircuitException)
                {

                }
                catch (Exception ex)
                {
                    await NavigateToGeneralError(ex, nameof(Load));
                }

                // The == true comparison treats a null list or null Services as not offered. Cards
                // are added in the order pickup, stamp, outpayment, payment, regardless of the
                // order the service returns them in.
                if (serviceList?.Services?.Contains(Service.PICKUP) == true)
                {
                    HouseServiceCards.AddCard(new()
                    {
                        Identifier = Business.Models.EFeatureIdentifier.OnlineServices,
                        Glyph = "(",
                        Title = TranslationService.Translate("HouseServicePICKUPWidgetTitle"),
                        Subtitle = TranslationService.Translate("HouseServicePICKUPWidgetText"), 
                        Command = OpenPickup,
                    });
                }
                if (serviceList?.Services?.Contains(Service.STAMP) == true)
                {
                    HouseServiceCards.AddCard(new()
                    {
                        Identifier = Business.Models.EFeatureIdentifier.OnlineServices,
                        Glyph = "Ĳ",
                        Title = TranslationService.Translate("HouseServiceSTAMPWidgetTitle"), 
                        Subtitle = TranslationService.Translate("HouseServiceSTAMPWidgetText"),
                        Command = OpenStamp,
                    });
                }
                if (serviceList?.Services?.Contains(Service.OUTPAYMENT) == true)
                {
                    HouseServiceCards.AddCard(new()
                    {
                        Identifier = Business.Models.EFeatureIdentifier.OnlineServices,
                        Glyph = "ÿ",
                        Title = TranslationService.Translate("HouseServiceOUTPAYMENTWidgetTitle"), 
                        Subtitle = TranslationService.Translate("HouseServiceOUTPAYMENTWidgetText"),
                        Command = OpenOutPayment,
                    });
                }
                if (serviceList?.Services?.Contains(Service.PAYMENT) == true)
                {
                    HouseServiceCards.AddCard(new()
                    {
                        Identifier = Business.Models.EFeatureIdentifier.OnlineServices,
                        Glyph = "e",
                        Title = TranslationService.Translate("HouseServicePAYMENTWidgetTitle"),
                        Subtitle = TranslationService.Translate("HouseServicePAYMENTWidgetText"), 
                        Command = OpenPayment,
                    });
                }
            }
            
            // Set even when the flow is deactivated, so the emptied card list is signalled as
            // well.
            HouseServiceCards.Refresh = true;
        }

        private async Task Validate()
        {
            // A deactivated flow disables all four card commands; the reload then rebuilds the
            // cards for the new state.
            IsValid = !IsFlowDeactivated;
            await Load();
        }

        /// <summary>
        /// Each Navigate method follows the same steps: track the tile selection with the
        /// lowercased translated title, start a new order for its service, then open the
        /// houseservice page at order-configuration.
        /// </summary>
        private async Task NavigateToPickup()
        {
            Tracker.TrackSelectMenu("online_services_card", "tile-house-service-pickup", TranslationService.Translate("HouseServicePICKUPWidgetTitle").ToLowerInvariant(), "tile-house-service-pickup");
            CreateOrder(Service.PICKUP);
            await NavigateTo("houseservice", new HouseServicePageMessage("order-configuration"));
        }

        private async Task NavigateToStamp()
        {
            Tracker.TrackSelectMenu("online_services_card", "tile-house-service-stamp", TranslationService.Translate("HouseServiceSTAMPWidgetTitle").ToLowerInvariant(), "tile-house-service-stamp");
            CreateOrder(Service.STAMP);
            await NavigateTo("houseservice", new HouseServicePageMessage("order-configuration"));
        }

        private async Task NavigateToPayment()
        {
            Tracker.TrackSelectMenu("online_services_card", "tile-house-service-payment", TranslationService.Translate("HouseServicePAYMENTWidgetTitle").ToLowerInvariant(), "tile-house-service-payment");
            CreateOrder(Service.PAYMENT);
            await NavigateTo("houseservice", new HouseServicePageMessage("order-configuration"));
        }

        private async Task NavigateToOutpayment()
        {
            Tracker.TrackSelectMenu("online_services_card", "tile-house-service-outpayment", TranslationService.Translate("HouseServiceOUTPAYMENTWidgetTitle").ToLowerInvariant(), "tile-house-service-outpayment");
            CreateOrder(Service.OUTPAYMENT);
            await NavigateTo("houseservice", new HouseServicePageMessage("order-configuration"));
        }

        /// <summary>
        /// Replaces any current order on the shared model with one whose summary holds only the
        /// chosen service; the Navigate methods call this before navigating.
        /// </summary>
        private void CreateOrder(Service service)
        {
            _houseServiceModel.CurrentOrder = new()
            {
                Summary = new()
                {
                    Service = service
                }
            };
        }

        #endregion
    }
   
}
