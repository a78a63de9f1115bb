/*
 * View model for the success page shown after a mobile code service payment. Load clears the
 * navigation stack, asks for a full data reload and fills the bound texts from translations,
 * depending on whether the interaction is a letter or a parcel and whether the parcel order has a
 * pick-at-home booking. UseNow opens the detail modal matching those same branches, while UseLater
 * and the navigation button return to the root page. AddToMyConsignments looks up the mail piece
 * by the handover code and follows it for tracking, showing alerts on failure. The McsMessage from
 * the two-argument constructor supplies the ids, the handover code and the payment basket, and
 * every read of it is null-conditional.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models.MobileCodeService;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService.ParcelSend;
using Refit;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System.Net;
using System.Reactive;
using System.Reactive.Disposables;

namespace RenveRio.Mobile.Ui.Pages.MobileCodeService;

public partial class McsSuccessViewModel : BaseMcsPageViewModel
{
    private readonly IAvailabilityService _availabilityService;
    private readonly IMailpieceTrackingServiceModel _mailpieceTrackingServiceModel;
    private readonly ILogger<McsSuccessViewModel> _logger;
    
    /// <summary>
    /// The properties set below (Title, Description and so on) are backed by these fields and are
    /// set by Load, CreateParcelLabels and AddToMyConsignments.
    /// </summary>
    [Reactive] private string _title;
    [Reactive] private string _description;
    [Reactive] private string _description2;
    [Reactive] private string _useNowCommandText;
    [Reactive] private string _useLaterCommandText;
    /// <summary>
    /// Stays null until Load runs, and also afterwards for an interaction type that is neither
    /// letter nor parcel.
    /// </summary>
    [Reactive] private bool? _showAddToMyConsignments;
    [Reactive] private bool? _addToMyConsignmentIsLoading;
    /// <summary>
    /// Only ever set to true, after a successful follow call.
    /// </summary>
    [Reactive] private bool? _successfulAdded;
    [Reactive] private ReactiveCommand<Unit, Unit> _useNowCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _useLaterCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _addConsignmentToMyConsignmentsCommand;
    /// <summary>
    /// Assigned only by the two-argument constructor, so with the other constructor it stays null:
    /// UseNow then passes null ids and AddToMyConsignments shows the generic error alert.
    /// </summary>
    private McsMessage _message;

    /// <summary>
    /// Chains to the service-resolving constructor first, so the commands already exist when the
    /// message is stored.
    /// </summary>
    public McsSuccessViewModel(IServiceProvider serviceProvider, McsMessage message)
        : this(serviceProvider)
    {
        _message = message;
    }

    /// <summary>
    /// Each command's ThrownExceptions is subscribed to HandleExceptionAsync, so failures are
    /// handled there and do not reach ReactiveUI's default exception handler. Commands and
    /// subscriptions are disposed together with SubscriptionDisposables.
    /// </summary>
    public McsSuccessViewModel(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
        _availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
        _mailpieceTrackingServiceModel = serviceProvider.GetRequiredService<IMailpieceTrackingServiceModel>();
        _logger = serviceProvider.GetRequiredService<ILogger<McsSuccessViewModel>>();

        UseNowCommand = ReactiveCommand.CreateFromTask(UseNow).DisposeWith(SubscriptionDisposables);
        UseNowCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        
        UseLaterCommand = ReactiveCommand.CreateFromTask(UseLater).DisposeWith(SubscriptionDisposables);
        UseLaterCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        
        LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        AddConsignmentToMyConsignmentsCommand = ReactiveCommand.CreateFromTask(AddToMyConsignments).DisposeWith(SubscriptionDisposables);
        AddConsignmentToMyConsignmentsCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
    }

    private async Task Load()
    {
        // Awaited before any labels are set.
        await _navigationService.RemovePages();

        // Broadcasts a reload of all data, since the payment has changed what other pages show.
        MessengerService.Send(new SyncMessage(SyncMessage.Activity, SyncMessageOperation.ReloadAllData));

        // Interaction types other than Letter and Parcel leave every label unset.
        switch (McsServiceModel.InteractionType)
        {
            case EMcsInteractiontype.Letter:
                Title = TranslationService.Translate("McsSuccessPaymentOkTitle");
                Description = TranslationService.Translate("McsSuccessPaymentLetterDescription");
                UseLaterCommandText = TranslationService.Translate("McsSuccessPaymentLetterUseLater");
                UseNowCommandText = TranslationService.Translate("McsSuccessPaymentLetterUseNow");
                ShowAddToMyConsignments = false;
                break;
            case EMcsInteractiontype.Parcel:
                CreateParcelLabels();
                ShowAddToMyConsignments = true;
                break;
        }
    }

    private void CreateParcelLabels()
    {
        // Description2 is set only in this pick-at-home branch, so it stays empty for plain
        // parcels and letters.
        if (McsServiceModel.CurrentParcelOrder?.PickAtHome != null)
        {
            Title = TranslationService.Translate("McsSuccessPaymentParcelPickupTitle");
            Description2 = TranslationService.Translate("McsSuccessPaymentParcelPickupDescription2");
            UseLaterCommandText = TranslationService.Translate("McsSuccessPaymentParcelPickupUseLater");

            // Stays empty when the collection date is missing or cannot be parsed, and is then
            // formatted into the translation's placeholder as an empty value.
            var date = string.Empty;
            if (DateTime.TryParse(McsServiceModel.CurrentParcelOrder?.PickAtHome?.CollectionDate, out var collectionDate))
            {
                date = collectionDate.GetCompactDate();
            }

            // True when any basket item's identifier equals IdentifierType.Stamps; false when the
            // message or its basket view model is null.
            var containsStamp = _message?.PaymentBasketViewModel?.BasketItems.Any(item => IdentifierType.Stamps.Equals(item.Identifier)) ?? false;
            
            // Personal-handover locations take priority over the stamp check. For example, a
            // PickUp location with a stamp in the basket gets the personal-handover description,
            // yet the open-order button text below.
            if (CollectionLocation.PickUp.Equals(McsServiceModel.CurrentParcelOrder?.PickAtHome?.CollectionLocation) ||
                CollectionLocation.PickUpPatientPost.Equals(McsServiceModel.CurrentParcelOrder?.PickAtHome?.CollectionLocation))
            {
                Description = string.Format(TranslationService.Translate("McsSuccessPaymentParcelPickupDescriptionPersonalHandover"), date);
            }
            else if (containsStamp)
            {
                Description = string.Format(TranslationService.Translate("McsSuccessPaymentParcelPickupDescriptionPrintByCarrier"), date);
            }
            else
            {
                Description = string.Format(TranslationService.Translate("McsSuccessPaymentParcelPickupDescription"), date);
            }

            if (containsStamp)
            {
                UseNowCommandText = TranslationService.Translate("McsSuccessPaymentParcelPickupOpenOrder");
            }
            else
            {
                UseNowCommandText = TranslationService.Translate("McsSuccessPaymentParcelPickupOpenDetail");
            }
        }
        else
        {
            Title = TranslationService.Translate("McsSuccessPaymentOkTitle");
            Description = TranslationService.Translate("McsSuccessPaymentParcelDescription");
            UseLaterCommandText = TranslationService.Translate("McsSuccessPaymentParcelUseLater");
            UseNowCommandText = TranslationService.Translate("McsSuccessPaymentParcelUseNow");
        }
    }

    private async Task UseNow()
    {
        // Follows the same branching as Load and CreateParcelLabels, so the button opens the
        // detail that its text describes. Any other interaction type does nothing.
        if (EMcsInteractiontype.Letter.Equals(McsServiceModel.InteractionType))
        {
            await OpenModal("mcs",
                            new McsPageMessage("stamp-detail", new McsMessage(_message?.MailpieceId, null, _message?.OrderId)));
        }
        else if (EMcsInteractiontype.Parcel.Equals(McsServiceModel.InteractionType) && McsServiceModel.CurrentParcelOrder?.PickAtHome != null)
        {
            // Wraps the current parcel order in an Order and passes the handover code to the
            // pick-at-home detail.
            await OpenModal("mcs", 
                            new McsPageMessage("pick-at-home-detail",
                                               new PickAtHomeParcelSendViewModel.PickAtHomeParcelSendMessage(
                                                   new Order(McsServiceModel.CurrentParcelOrder), _message?.HandoverCode, null, true)));
        }
        else if (EMcsInteractiontype.Parcel.Equals(McsServiceModel.InteractionType))
        {
            // A parcel without pick-at-home has no order object here, so only the handover code
            // and the order id are passed.
            await OpenModal("mcs", 
                            new McsPageMessage("parcel-detail",
                                               new McsParcelSendViewModel.McsParcelSendMessage(
                                                   null, _message?.HandoverCode, _message?.OrderId, true)));
        }
    }
    
    private async Task UseLater()
    {
        await NavigateToRoot();
    }

    /// <summary>
    /// The loading flag is set first and reset on every path, including the unconditional reset at
    /// the end, so the spinner cannot stay on after any branch.
    /// </summary>
    private async Task AddToMyConsignments()
    {
        AddToMyConsignmentIsLoading = true;
        // A blank or missing handover code skips the lookup and shows the generic error alert
        // instead.
        if (string.IsNullOrWhiteSpace(_message?.HandoverCode) == false)
        {
            if (_availabilityService.IsInternetConnectionAvailable)
            {
                try
                {
                    // Only the first returned element is used. An empty result makes the index
                    // throw, which the general catch turns into the generic error alert.
                    var mailpieces = await McsServiceModel.GetMailPieces(1, 1, _message?.HandoverCode);
                    var mailpiece = mailpieces.ToList()[0];
                    
                    var response = await _mailpieceTrackingServiceModel.AddMailpieceTrackingFollowerByIdAsync(mailpiece.MailpieceId);
                    AddToMyConsignmentIsLoading = false;
                    SuccessfulAdded = true;
                    // Tells listeners that a consignment was added, so consignment lists can
                    // refresh.
                    MessengerService.Send(new SyncMessage(SyncMessage.Consignment, SyncMessageOperation.DataAdded));
                }
                catch (Polly.CircuitBreaker.IsolatedCircuitException)
                {
                    AddToMyConsignmentIsLoading = false;
                }
                catch (Exception e)
                {
                    AddToMyConsignmentIsLoading = false;
                    _logger.LogError("Error while trying to follow mail piece: {e}", e.Message);
                    // A 404 from the API means the handover code matched no followable
                    // consignment, so the invalid-consignment alert is shown; any other error gets
                    // the generic one.
                    if (e is ApiException { StatusCode: HttpStatusCode.NotFound })
                    {
                        await DialogService.DisplayAlert(TranslationService.Translate("MyConsignmentsAddInvalidConsignmentTitle"),
                                                         TranslationService.Translate("MyConsignmentsAddInvalidConsignmentContent"),
                                                         TranslationService.Translate("Confirm"));
                    }
                    else
                    {
                        await DialogService.DisplayAlert(TranslationService.Translate("Error"),
                                                         TranslationService.Translate("MyConsignmentsErrorAddConsignmentTitle"),
                                                         TranslationService.Translate("Confirm"));
                    }
                }
            }
            else
            {
                // When offline, no request is made and the no-internet modal opens instead.
                await _navigationService.OpenModal(new NavigationModalMessage("no-internet-connection", null));
            }
        }
        else
        {
            await DialogService.DisplayAlert(TranslationService.Translate("Error"),
                                                         TranslationService.Translate("MyConsignmentsErrorAddConsignmentTitle"),
                                                         TranslationService.Translate("Confirm"));
        }
        AddToMyConsignmentIsLoading = false;
    }

    /// <summary>
    /// The header navigation button behaves like UseLater and returns to the root page.
    /// </summary>
    protected override async Task NavigationButtonClicked()
    {
        await NavigateToRoot();
    }
}
