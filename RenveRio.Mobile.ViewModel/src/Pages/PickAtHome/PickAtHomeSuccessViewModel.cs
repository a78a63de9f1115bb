/*
 * Drives the screen shown after a pick-at-home order is placed. The constructor wires four
 * commands, each sending its failures to HandleExceptionAsync, then runs LoadCommand at once to
 * fill the translated texts from the order in the PickAtHomeSuccessMessage. The other commands
 * return to the dashboard root, open the order detail modal, or add the order's first parcel to
 * followed consignments, switching the loading and success flags as they go.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Polly.CircuitBreaker;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.PickAtHome.V2;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService.ParcelSend;
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;

namespace RenveRio.Mobile.ViewModel.Pages.PickAtHome
{
    public partial class PickAtHomeSuccessViewModel : BasePickAtHomeViewModel
    {
        /// <summary>
        /// Backing field for the AddConsignmentToMyConsignmentsCommand property that the
        /// constructor assigns.
        /// </summary>
        [Reactive]
        private ReactiveCommand<Unit, Unit>? _addConsignmentToMyConsignmentsCommand;

        public ReactiveCommand<Unit, Unit> LoadCommand { get; set; }
        public ReactiveCommand<Unit, Unit> UseLaterCommand { get; set; }
        public ReactiveCommand<Unit, Unit> UseNowCommand { get; set; }

        public string? Title { get; set; }

        public string? Description { get; set; }

        public string? Description2 { get; set; }

        public string? UseNowCommandText { get; set; }

        public string? UseLaterCommandText { get; set; }

        [Reactive]
        private bool? _showAddToMyConsignments;

        /// <summary>
        /// Set true at the start of AddToMyConsignments and back to false before it returns
        /// normally.
        /// </summary>
        [Reactive]
        private bool? _addToMyConsignmentsIsLoading;

        /// <summary>
        /// Becomes true only after the follow request succeeds; nothing in this class sets it back.
        /// </summary>
        [Reactive]
        private bool? _successfulAdded;

        /// <summary>
        /// Load, UseNow and AddToMyConsignments read their order from here.
        /// </summary>
        private readonly PickAtHomeSuccessMessage _message;
        private readonly ISettingsService _settingsService;
        private readonly IMessenger _messengerService;
        private readonly IAvailabilityService _availabilityService;

        private readonly ILogger<PickAtHomeSuccessViewModel>
             _logger;

        private readonly IMailpieceTrackingServiceModel _mailpieceTrackingServiceModel;

        public PickAtHomeSuccessViewModel(IServiceProvider serviceProvider, PickAtHomeSuccessMessage message) : base(serviceProvider)
        {
            _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
            _messengerService = serviceProvider.GetRequiredService<IMessenger>();
            _availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
            _logger = serviceProvider.GetRequiredService<ILogger<PickAtHomeSuccessViewModel>>();
            _mailpieceTrackingServiceModel = serviceProvider.GetRequiredService<IMailpieceTrackingServiceModel>();

            _message = message;

            #region LoadCommand

            LoadCommand = ReactiveCommand
               .Create(Load).DisposeWith(SubscriptionDisposables);

            // Subscribing to ThrownExceptions keeps a failing Load from reaching ReactiveUI's
            // default exception handler and sends it to HandleExceptionAsync instead; each command
            // below uses the same pattern.
            LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            #endregion LoadCommand

            #region UseLaterCommand

            UseLaterCommand = ReactiveCommand
               .CreateFromTask(UseLater).DisposeWith(SubscriptionDisposables);

            UseLaterCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            #endregion UseLaterCommand

            #region UseNowCommand

            UseNowCommand = ReactiveCommand
               .CreateFromTask(UseNow).DisposeWith(SubscriptionDisposables);

            UseNowCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            #endregion UseNowCommand

            #region AddConsignmentToMyConsignmentsCommand

            AddConsignmentToMyConsignmentsCommand = ReactiveCommand
                                .CreateFromTask(AddToMyConsignments)
                                .DisposeWith(SubscriptionDisposables);
            AddConsignmentToMyConsignmentsCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            #endregion AddConsignmentToMyConsignmentsCommand

            // Execute returns an observable that does nothing until it is subscribed, so this
            // Subscribe is what actually runs Load during construction.
            LoadCommand.Execute().Subscribe();
        }

        private void Load()
        {
            Title = TranslationService.Translate("PickAtHomeSuccessTitle");
            // Tells messenger listeners that an activity was added, each time Load runs.
            _messengerService.Send(new SyncMessage(SyncMessageDataType.Activity, SyncMessageOperation.Add));

            // A missing Collection or Date yields an empty string, so the description gets an
            // empty value in place of the date.
            string orderedDate = _message.Order.Collection?.Date?.GetCompactDate() ?? string.Empty;
            // A null Collection makes the expression null rather than true, so that case falls to
            // the deposit-parcel text.
            if (_message.Order.Collection?.Place.IsOneOf(PlaceType.Mailbox, PlaceType.Reception, PlaceType.Workplace) is true)
            {
                Description = string.Format(TranslationService.Translate("PickAtHomeSuccessDescriptionPersonalHandover"), orderedDate);
            }
            else
            {
                Description = string.Format(TranslationService.Translate("PickAtHomeSuccessDescriptionDepositParcel"), orderedDate);
            }
            Description2 = TranslationService.Translate("PickAtHomeSuccessDescription2");
            UseLaterCommandText = TranslationService.Translate("PickAtHomeSuccessUseLater");
            UseNowCommandText = TranslationService.Translate("PickAtHomeSuccessOpenOrder");
        }

        private async Task UseLater()
        {
            // Returns to the root on the dashboard overview tab; NavigationButtonClicked does the
            // same without naming a tab.
            await NavigateToRoot(true, true, EDashboardTab.DashboardOverview);
        }

        /// <summary>
        /// The command is built with CreateFromTask, so it completes when the modal call ends and
        /// exceptions are seen by ThrownExceptions.
        /// </summary>
        private async Task UseNow()
        {
            // Opens the mcs modal on its pick-at-home-detail route, passing the order inside a
            // PickAtHomeParcelSendMessage.
            await OpenModal("mcs", new McsPageMessage("pick-at-home-detail", new PickAtHomeParcelSendViewModel.PickAtHomeParcelSendMessage(_message.Order)));
        }

        protected override async Task NavigationButtonClicked()
        {
            await NavigateToRoot(true, true);
        }

        private async Task AddToMyConsignments()
        {
            AddToMyConsignmentsIsLoading = true;

            // Only the first parcel's MailpieceId is used. An empty Parcels sequence makes
            // ElementAt(0) throw, and that exception reaches ThrownExceptions. A blank id shows
            // the error alert without sending any request.
            if (!string.IsNullOrWhiteSpace(_message.Order.Detail.Parcel.Parcels.ElementAt(0).Identifier.MailpieceId))
            {
                // Without a connection no request is sent, and the no-internet modal opens
                // instead.
                if (_availabilityService.IsInternetConnectionAvailable)
                {
                    try
                    {
                        var mailpieceId = _message.Order.Detail.Parcel.Parcels.ElementAt(0).Identifier.MailpieceId;
                        await _mailpieceTrackingServiceModel.AddMailpieceTrackingFollowerByIdAsync(mailpieceId);
                        AddToMyConsignmentsIsLoading = false;
                        SuccessfulAdded = true;
                        // Tells other listeners that the consignments changed, only after the
                        // follow request has succeeded.
                        _messengerService.Send(new SyncMessage(SyncMessageDataType.Consignment, SyncMessageOperation.Change));
                    }
                    catch (IsolatedCircuitException)
                    {
                        // An isolated Polly circuit ends the attempt quietly: only the loading
                        // flag is cleared, with no alert and no log entry.
                        AddToMyConsignmentsIsLoading = false;
                    }
                    catch (Exception ex)
                    {
                        // Any other failure is logged with its full text and reported in an alert,
                        // and SuccessfulAdded keeps its value.
                        AddToMyConsignmentsIsLoading = false;

                        _logger.LogError($"Error while trying to follow Mailpiece: {ex}");
                        await DialogService.DisplayAlert(TranslationService.Translate("Error"), TranslationService.Translate("MyConsignmentsErrorAddConsignmentTitle"), TranslationService.Translate("Confirm"));
                    }
                }
                else
                {
                    await _navigationService.OpenModal(new NavigationModalMessage("no-internet-connection"));
                }
            }
            else
            {
                await DialogService.DisplayAlert(TranslationService.Translate("Error"), TranslationService.Translate("MyConsignmentsErrorAddConsignmentTitle"), TranslationService.Translate("Confirm"));
            }

            // Clears the flag on the blank-id and no-internet paths, which never reset it; on the
            // other paths it is already false.
            AddToMyConsignmentsIsLoading = false;
        }
    }

    /// <summary>
    /// Carries the placed order and the payment basket into the success page; both stay settable
    /// after construction.
    /// </summary>
    public class PickAtHomeSuccessMessage
    {
        public Order Order { get; set; }

        public PaymentBasketViewModel PaymentBasketViewModel { get; set; }

        public PickAtHomeSuccessMessage(Order order, PaymentBasketViewModel paymentBasketViewModel)
        {
            Order = order;
            PaymentBasketViewModel = paymentBasketViewModel;
        }
    }
}
