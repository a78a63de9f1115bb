/*
 * View model for a damage case screen where the user picks the posting and delivery dates of a
 * shipment. The constructor builds reactive commands and routes each command's thrown exceptions
 * to HandleExceptionAsync. LoadCommand fills the mail piece id, both dates and the domestic flag
 * from DamageCaseServiceModel, and its execution state drives IsBusy. IsNextButtonEnabled gates
 * SaveAndNextPageCommand; it is recomputed after loading and whenever the delivery date changes.
 * The popup and save read values that Load sets, so until Load has run they see defaults.
 */
using CommunityToolkit.Mvvm.Messaging;
using DynamicData.Binding;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Response.Compact;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.DamageCase.Base;
using RenveRio.Mobile.ViewModel.Services;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using Polly.CircuitBreaker;

namespace RenveRio.Mobile.ViewModel.Pages.DamageCase;

public partial class DamageCaseDateViewModel : BaseDamageCaseViewModel
{
    /// <summary>
    /// When true, SaveAndNextPage sends a null posting date even if one is selected.
    /// </summary>
    [Reactive]
    private bool _isPostingDateUnkown;

    [Reactive]
    private DateTime? _selectedPostingDate;

    [Reactive]
    private DateTime? _selectedDeliveryDate;

    [Reactive]
    private bool _isNextButtonEnabled;

    [Reactive]
    private bool _isConsignmentDomestic;
    
    [Reactive]
    private string _mailPieceId;

    public bool RefreshDataOnAppearing { get; private set; }

    /// <summary>
    /// Set by Load from whether each date is null. For non-domestic consignments, the popup uses
    /// these flags to decide whether to show the unknown-date hints.
    /// </summary>
    public bool IsDeliveryDateEmpty { get; set; } = false;
    public bool IsPostingDateEmpty { get; set; } = false;

    #region Commands

    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _openDatePickerCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _openDeliveryDatePickerCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _refreshCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _openDamageCaseDatePopupPageCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _saveAndNextPageCommand;

    #endregion

    #region Constructor

    public DamageCaseDateViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        OpenDamageCaseDatePopupPageCommand = ReactiveCommand.CreateFromTask(OpenDamageCaseDatePopupPage)
            .DisposeWith(SubscriptionDisposables);
        OpenDamageCaseDatePopupPageCommand
            .ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        // While IsNextButtonEnabled is false, SaveAndNextPageCommand cannot execute.
        var canExecuteSave = this.WhenAnyValue(x => x.IsNextButtonEnabled);

        SaveAndNextPageCommand = ReactiveCommand.CreateFromTask(SaveAndNextPage, canExecuteSave).DisposeWith(SubscriptionDisposables);
        SaveAndNextPageCommand
            .ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        LoadCommand = ReactiveCommand.CreateFromTask(Load)
            .DisposeWith(SubscriptionDisposables);

        // IsBusy is true exactly while Load is running.
        LoadCommand
            .IsExecuting
            .ToProperty(this, x => x.IsBusy, out _isBusy)
            .DisposeWith(SubscriptionDisposables);

        LoadCommand
            .ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);


        // ObservableForProperty skips the current value, so it reacts only to later changes. That
        // is why Load also calls UpdateNextButtonVisibility itself.
        this.ObservableForProperty(x => x.SelectedDeliveryDate).Subscribe(_ =>
        {
            UpdateNextButtonVisibility();
        });   
    }

    private async Task Load()
    {
        var currentDamageCase = await DamageCaseServiceModel.GetCurrentReport();
        // When the shipment has no id, the translated placeholder text becomes MailPieceId and is
        // later passed to GetMailpieceIdInformation.
        MailPieceId = DamageCaseServiceModel.CurrentReport?.Shipment?.MailpieceId
                      ?? TranslationService.Translate("DamageCaseUnknownConsignmentNumber");
        // Stored dates are cut to midnight UTC. The fallbacks keep the current time of day:
        // posting falls back to now minus 13 days, and delivery falls back to now.
        SelectedPostingDate = DamageCaseServiceModel.CurrentReport?.Shipment?.PostingDate?.UtcDateTime.Date ?? DateTimeProvider.UtcNow.AddDays(-13);
        SelectedDeliveryDate = DamageCaseServiceModel.CurrentReport?.Shipment?.DeliveryDate?.UtcDateTime.Date 
                               ?? DateTimeProvider.UtcNow;

        IsPostingDateEmpty = SelectedPostingDate is null;
        IsDeliveryDateEmpty = SelectedDeliveryDate is null;
        
        var response = await DamageCaseServiceModel.GetMailpieceIdInformation(MailPieceId);
        
        // Treats any mail piece id not reported as international as domestic.
        IsConsignmentDomestic = !response.IsInternationalMailpieceId;

        UpdateNextButtonVisibility();
    }
    
    #endregion
    
    #region Commands

    private async Task OpenDamageCaseDatePopupPage()
    {
        // Unknown-date hints appear only for international consignments whose date is empty.
        var showUnknownDeliveryDate = !IsConsignmentDomestic && IsDeliveryDateEmpty;
        var showUnknownPostingDate = !IsConsignmentDomestic && IsPostingDateEmpty;
            
        await PopupService.DisplayPopup(new PopupMessage(
            "DamageCaseDateExplanationPopup",
            TranslationService.Translate("DamageCaseDateExplanationTitle"),
            showCloseButton: true,
            parameter: new Controls.DamageCase.DamageCaseDateExplanationViewModel(ServiceProvider, new DateExplanationMessage(IsConsignmentDomestic, showUnknownPostingDate, showUnknownDeliveryDate))));
    }

    private async Task SaveAndNextPage()
    {
        // With no delivery date, nothing is saved and the modal stays open.
        if (SelectedDeliveryDate is not null)
        {
            // An isolated Polly circuit is swallowed silently. Any other failure shows an error
            // toast that closes after 5 seconds, and the modal stays open.
            try
            {
                // SpecifyKind relabels the picked value as UTC without shifting it, so midnight
                // becomes midnight +00:00.
                var request = new ShipmentRequest
                {
                    DeliveryDate = new DateTimeOffset(DateTime.SpecifyKind((DateTime)SelectedDeliveryDate, DateTimeKind.Utc)),
                    PostingDate = !IsPostingDateUnkown && SelectedPostingDate is not null
                        ? new DateTimeOffset(DateTime.SpecifyKind((DateTime)SelectedPostingDate, DateTimeKind.Utc))
                        : null
                };
                
                await DamageCaseServiceModel.UpdateShipment(request);
                // The sync messages are sent only after UpdateShipment succeeds, so the entry and
                // overview reload the updated shipment.
                ServiceProvider.GetRequiredService<IMessenger>().Send(new SyncDamageCaseEntryMessage());
                ServiceProvider.GetRequiredService<IMessenger>().Send(new SyncDamageCaseOverviewMessage(true));
            
                // The modal closes only after the save and both messages have gone through.
                await CloseModal(true);
            }
            catch(IsolatedCircuitException) {}
            catch (Exception)
            {
                await PopupService.DisplayToast(new ToastMessage(
                    title: TranslationService.Translate("DamageCaseErrorDateUpdateMessage"),           
                    closeOnBackground: true,
                    closeTimeSpanSeconds: 5,
                    commandTitle: null,
                    command: null,
                    toastType: ToastType.Error,
                    bottomPadding: 0));
            }
        }
    }

    #endregion

    #region Methods

    private void UpdateNextButtonVisibility()
    {
        // Only the delivery date is required; the posting date can be missing or marked unknown.
        IsNextButtonEnabled = SelectedDeliveryDate != null;
    }

    #endregion
}
