/*
 * Shows one house-service order after it has been sent, and lets the user cancel it. The
 * constructor sets up LoadCommand so that its running state drives IsBusy and its errors go to
 * HandleExceptionAsync. Load finds the order, either taken from the navigation message or fetched
 * by the summary's id, and fills the page properties from it. SecondaryButtonClicked asks the user
 * to confirm, deletes the order, fetches it again into the message and reruns Load, so the page
 * shows the new state. HouseServiceSendMessage carries these inputs, and the close and primary
 * buttons both go back to the root page.
 */
using CommunityToolkit.Mvvm.Messaging;
using DynamicData.Binding;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.HouseService.Dto;
using RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using Post.Mobile.CommunityToolkit.Attributes;
using Polly.CircuitBreaker;
using ReactiveUI;
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Disposables;
using System.Threading.Tasks;

namespace RenveRio.Mobile.ViewModel.Pages.HouseService;

public partial class HouseServiceSendViewModel : BaseHouseServicePageViewModel
{
    [Reactive]
    private string _orderId;

    [Reactive]
    private string _createdAt;

    [Reactive]
    private string _orderTitle;

    [Reactive]
    private bool _isValid;

    /// <summary>
    /// Load clears and refills this one instance rather than assigning a new collection.
    /// </summary>
    [Reactive]
    private ObservableCollectionExtended<SubText> _subTexts = new ObservableCollectionExtended<SubText>();

    [Reactive]
    private string _price;

    [Reactive]
    private string _nextStepDescription1;

    [Reactive]
    private string _nextStepDescription2;

    [Reactive]
    private string _infoDescription;

    [Reactive]
    private bool _showSecondaryButton;

    /// <summary>
    /// Starts true; the constructor sets the field to false when the message does not allow
    /// closing.
    /// </summary>
    [Reactive]
    private bool _showPrimaryButton = true;

    /// <summary>
    /// True only while a confirmed cancellation runs; the finally block in SecondaryButtonClicked
    /// resets it.
    /// </summary>
    [Reactive]
    private bool _isAbortingBusy;

    [Reactive]
    private Service? _currentService;

    private readonly IMessenger _messenger;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _primaryButtonCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _secondaryButtonCommand;

    /// <summary>
    /// Navigation input. SecondaryButtonClicked replaces its DomicileOrder with the refetched
    /// order, so the next Load shows that order instead of the old one.
    /// </summary>
    private HouseServiceSendMessage _message;

    /// <summary>
    /// Set on each Load and null until then; SecondaryButtonClicked reads its id.
    /// </summary>
    private DomicileServiceOrder _currentOrder;

    public HouseServiceSendViewModel(IServiceProvider serviceProvider, HouseServiceSendMessage message)
        : base(serviceProvider)
    {
#pragma warning disable 618
        _messenger = serviceProvider.GetRequiredService<IMessenger>();
#pragma warning restore 618

        // Only created here. SecondaryButtonClicked calls Load directly rather than through this
        // command, so that reload does not toggle IsBusy and its exceptions reach that method's
        // own catch blocks.
        LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);

        LoadCommand.IsExecuting
            .ToProperty(this, x => x.IsBusy, out _isBusy)
            .DisposeWith(SubscriptionDisposables);

        LoadCommand.ThrownExceptions
            .Subscribe(async x => await HandleExceptionAsync(x))
            .DisposeWith(SubscriptionDisposables);

        _message = message;

        // A null message counts as not closable: null?.CanClose yields null, and null != true is
        // true, so the glyph and primary button are hidden.
        if (_message?.CanClose != true)
        {
            NavigationButtonGlyph = null;
            _showPrimaryButton = false;
        }

        PrimaryButtonCommand = CreateCommandFromTask(PrimaryButtonClicked);
        SecondaryButtonCommand = CreateCommandFromTask(SecondaryButtonClicked);
    }

    private async Task Load()
    {
        // A full order in the message is preferred; the order is fetched only when none is given
        // and the summary carries a non-empty id.
        _currentOrder = _message?.DomicileOrder;

        if (_currentOrder is null && !string.IsNullOrEmpty(_message?.Summary?.DomicileServiceOrderId))
        {
            _currentOrder = await _houseServiceModel.GetOrder(_message.Summary.DomicileServiceOrderId);
        }

        // No order from either source sends the user to the general error page, and no display
        // property is set.
        if (_currentOrder is null)
        {
            await NavigateToGeneralError();
            return;
        }

        CurrentService = _currentOrder?.Summary?.Service;

        OrderId = _currentOrder.Summary?.DomicileServiceOrderId;
        // The key is built from the service value, so a STAMP order uses
        // "HouseServiceSendOrderTitleSTAMP". A null Summary leaves the key with nothing after the
        // prefix.
        OrderTitle = TranslationService.Translate($"HouseServiceSendOrderTitle{_currentOrder.Summary?.Service}");
        // Only an OPEN status makes the order valid; a missing Summary compares against null and
        // gives false.
        IsValid = DomicileServiceOrderStatus.OPEN.Equals(_currentOrder.Summary?.Status);

        CreatedAt = _currentOrder.Summary?.CreationTimestamp?.GetCompactDate();

        var subTexts = new List<SubText>();

        var executionText = string.Empty;

        if (IsValid)
        {
            executionText = TranslationService.Translate(key: "HouseServiceSendDateOfExecutionTitle");
        }
        else
        {
            executionText = TranslationService.Translate(key: $"HouseServiceStatusDetail{_currentOrder.Summary?.StatusDetail}");

            // A result starting with this text is treated as having no translation for the status
            // detail, and the row title is left empty so that text is not shown.
            if (executionText.StartsWith("*HouseServiceStatusDetail"))
            {
                executionText = string.Empty;
            }
        }

        // Null when the order has no execution day, which leaves the first row's subtitle empty.
        var time = _currentOrder.Summary?.ExecutionDay?.ExecutionDay?.GetHumanizedDate();

        subTexts.Add(new SubText(title: executionText,
                                 subtitle: time));

        subTexts.Add(new SubText(title: TranslationService.Translate(key: "HouseServiceSendHandoverLocationTitle"),
                                 subtitle: TranslationService.Translate(key: $"HouseServiceSendHandoverLocation{_currentOrder.ServiceLocation}")));

        // Stamp rows appear only for stamp orders that have stamp data.
        if (Service.STAMP.Equals(_currentOrder.Summary?.Service) && _currentOrder.Stamp is not null)
        {
            // The service header row is added only when at least one count is positive, and each
            // positive count adds its own row. For example, A=3 and B=0 gives the header plus one
            // A row with 3 put into the format.
            if (_currentOrder.Stamp?.APostCount > 0 || _currentOrder.Stamp?.BPostCount > 0)
            {
                subTexts.Add(new SubText(title: TranslationService.Translate(key: "HouseServiceSendServiceTitle"),
                                         subtitle: string.Empty));

                if (_currentOrder.Stamp?.APostCount > 0)
                {
                    subTexts.Add(new SubText(title: string.Empty,
                                             subtitle: string.Format(TranslationService.Translate(key: "HouseServiceSendServiceAStampOrderTitle"),
                                                                    _currentOrder.Stamp.APostCount)));
                }

                if (_currentOrder.Stamp?.BPostCount > 0)
                {
                    subTexts.Add(new SubText(title: string.Empty,
                                             subtitle: string.Format(TranslationService.Translate(key: "HouseServiceSendServiceBStampOrderTitle"),
                                                                    _currentOrder.Stamp.BPostCount)));
                }
            }
        }

        SubTexts.Clear();
        SubTexts.AddRange(subTexts);

        // TotalAmount is counted in hundredths, so 1250 becomes 12.50 and is formatted as CHF.
        Price = CurrencyStringUtility.GetCurrencyString(_currentOrder.TotalAmount / 100.0m, "CHF");

        // A null service leaves both next-step texts as they were.
        SetNextStepDescriptions(_currentOrder.Summary?.Service);

        // The tracking hint is shown only for pickup orders while it is being picked up. It is
        // never cleared here, so a reload keeps any earlier value.
        if (_currentOrder?.Summary?.Service.Equals(Service.PICKUP) == true && _currentOrder.Summary?.StatusDetail?.Equals(
                DomicileServiceOrderStatusDetail.PROCESSING) == true)
        {
            InfoDescription = TranslationService.Translate(key: "HouseServiceSendTrackingInfo");
        }

        // The cancel button appears only when the status detail is OPEN.
        ShowSecondaryButton = IsCancelable(_currentOrder?.Summary?.StatusDetail);

        // When the message asks for cancellation, the confirm dialog opens by itself one second
        // after loading, but only if the order can still be cancelled.
        if (ShowSecondaryButton && _message?.CancelOrder == true)
        {
            await Task.Delay(1000);

            await SecondaryButtonClicked();
        }
    }

    /// <summary>
    /// A null status gives false, so an order without status detail cannot be cancelled.
    /// </summary>
    private static bool IsCancelable(DomicileServiceOrderStatusDetail? status)
    {
        return DomicileServiceOrderStatusDetail.OPEN.Equals(status);
    }

    private void SetNextStepDescriptions(Service? service)
    {
        if (service.HasValue)
        {
            NextStepDescription1 = TranslationService.Translate(key: $"HouseServiceSendNextStepDescriptionOne{service}");
            NextStepDescription2 = TranslationService.Translate(key: $"HouseServiceSendNextStepDescriptionTwo{service}");
        }
    }

    private async Task PrimaryButtonClicked()
    {
        await NavigateToRoot();
    }

    /// <summary>
    /// The close button does the same as the primary button and returns to the root page.
    /// </summary>
    protected override Task NavigationButtonClicked()
    {
        return NavigateToRoot();
    }

    private async Task SecondaryButtonClicked()
    {
        // Without an order id nothing happens, not even the dialog.
        if (_currentOrder?.Summary?.DomicileServiceOrderId is not null)
        {
            var result = await DialogService.DisplayAlert(title: TranslationService.Translate(key: "HouseServiceSendCancelOrderText"),
                                                          message: TranslationService.Translate(key: "HouseServiceSendCancelOrderDescription"),
                                                          accept: TranslationService.Translate(key: "HouseServiceSendCancelOrderYes"),
                                                          cancel: TranslationService.Translate(key: "HouseServiceSendCancelOrderNo"));

            // False when the user picks the "No" choice, which leaves the order untouched.
            if (result)
            {
                IsAbortingBusy = true;

                try
                {
                    await _houseServiceModel.DeleteOrder(_currentOrder.Summary.DomicileServiceOrderId);

                    // _currentOrder could only have come from _message, so _message is not null
                    // here. Storing the refetched order there makes the following Load use it.
                    _message.DomicileOrder = await _houseServiceModel.GetOrder(_currentOrder.Summary.DomicileServiceOrderId);

                    await Load();

                    await PopupService.DisplayToast(new ToastMessage(title: TranslationService.Translate(
                            key: "HouseServiceSendCancelOrderSuccess"),
                                                                     closeTimeSpanSeconds: 10,
                                                                     toastType: ToastType.Info));

                    // Asks other listeners to sync activity data now that the order has changed.
                    _messenger.Send(new SyncMessage(SyncMessage.Activity, SyncMessageOperation.Send));
                }
                catch (IsolatedCircuitException)
                {
                    // NOP
                }
                catch
                {
                    // Any other failure in deleting, refetching or reloading shows an error toast,
                    // while IsolatedCircuitException is swallowed without a message.
                    await PopupService.DisplayToast(new ToastMessage(title: TranslationService.Translate(
                            key: "HouseServiceSendCancelOrderError"),
                                                                     closeTimeSpanSeconds: 5,
                                                                     toastType: ToastType.Error));
                }
                finally
                {
                    IsAbortingBusy = false;
                }
            }
        }
    }

    /// <summary>
    /// Navigation input for this page. By default it has no summary or order, no automatic
    /// cancellation and the close button shown.
    /// </summary>
    public class HouseServiceSendMessage
    {
        public HouseServiceSendMessage(DomicileServiceOrderSummary summary = null,
                                       DomicileServiceOrder domicileOrder = null,
                                       bool cancelOrder = false,
                                       bool showCloseButton = true)
        {
            Summary = summary;
            DomicileOrder = domicileOrder;
            CancelOrder = cancelOrder;
            // The showCloseButton argument is stored as CanClose, which the view model constructor
            // reads.
            CanClose = showCloseButton;
        }

        public DomicileServiceOrderSummary Summary { get; set; }
        public DomicileServiceOrder DomicileOrder { get; set; }
        public bool CancelOrder { get; set; }
        public bool CanClose { get; set; }
    }
}
