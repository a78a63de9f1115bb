/*
 * Drives the confirmation page shown for a house service order. The constructor reads the order
 * from the incoming message and builds the info text. Load, run through LoadCommand, enables both
 * buttons, calls RemovePages on the navigation service and sends a forced sync for "Activity".
 * When the message reports a changed date, Load hides the navigation glyph, disables the buttons,
 * waits a second and asks the user to accept the new date. Accepting restores the glyph and
 * buttons, and declining reopens the order in the house service modal.
 */
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.HouseService.Dto;
using RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;

namespace RenveRio.Mobile.ViewModel.Pages.HouseService;
public partial class HouseServiceConfirmationViewModel : BaseHouseServicePageViewModel
{
    [Reactive] private string _infoDescription;

    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;

    [Reactive] private ReactiveCommand<Unit, Unit> _primaryCommand;

    [Reactive] private ReactiveCommand<Unit, Unit> _secondaryCommand;

    [Reactive] private bool _buttonsEnabled;

    [Reactive] private Service? _service;

    private readonly HouseServiceConfirmationMessage _message;
    private readonly DomicileServiceOrder _currentOrder;

    private readonly IDialogService _dialogService;
    private readonly IMessenger _messenger;

    public HouseServiceConfirmationViewModel(IServiceProvider serviceProvider, HouseServiceConfirmationMessage message) : base(
        serviceProvider)
    {
        _dialogService = serviceProvider.GetRequiredService<IDialogService>();        
        _messenger = serviceProvider.GetRequiredService<IMessenger>();

        LoadCommand = CreateCommandFromTask(Load);

        // Both button commands share this observable, so toggling ButtonsEnabled in Load enables
        // or disables them together, including while the date prompt is open.
        var canExecute = this.WhenAnyValue(x => x.ButtonsEnabled);
        
        PrimaryCommand = ReactiveCommand.CreateFromTask(PrimaryButtonClicked, canExecute).DisposeWith(SubscriptionDisposables);
        // Errors from the command task go to HandleExceptionAsync. Without a subscriber,
        // ReactiveUI would send them to its default exception handler.
        PrimaryCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        SecondaryCommand = ReactiveCommand.CreateFromTask(SecondaryButtonClicked, canExecute).DisposeWith(SubscriptionDisposables);
        SecondaryCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        _message = message;

        // With a null message, _currentOrder and InfoDescription stay null, and Load's
        // null-conditional accesses and `?? false` check cope with that.
        if (_message is not null)
        {
            _currentOrder = _message.Order;           

            // If any link in the Summary chain is null, the placeholder is filled with an empty
            // value instead of throwing.
            InfoDescription = string.Format(TranslationService.Translate("HouseServiceConfirmationInfoDescription"), _currentOrder.Summary?.ExecutionDay?.ExecutionDay?.GetHumanizedWeekdayAndDate());
            _service = _currentOrder.Summary?.Service;

            // Comparing the nullable result to true makes a null Summary count as not a pickup, so
            // the tracking sentence is appended only for pickup orders.
            if(_currentOrder.Summary?.Service.Equals(Business.Services.HouseService.Dto.Enum.Service.PICKUP) == true)
            {
                InfoDescription += TranslationService.Translate("HouseServiceConfirmationTrackingInfo");
            }       
        }
    }

    private async Task Load()
    {
        // Enabled up front so the buttons work in the usual case where the date did not change.
        ButtonsEnabled = true;

        await _navigationService.RemovePages();

        _messenger.Send(new SyncMessage("Activity", SyncMessageOperation.Force));

        if (_message?.DateChanged ?? false)
        {
            // Until the user answers the prompt, the navigation glyph is hidden and both button
            // commands are disabled.
            NavigationButtonGlyph = null;
            ButtonsEnabled = false;
            
            await Task.Delay(1000);
            
            var result = await _dialogService.DisplayAlert(string.Empty, string.Format(TranslationService.Translate("DateChangedMessage"), _currentOrder?.Summary?.ExecutionDay?.ExecutionDay), TranslationService.Translate("DateChangedAccept"), TranslationService.Translate("DateChangedCancel"));
            
            // Accepting restores glyph "G" and the buttons. Declining leaves them disabled and
            // opens the details step of the house service modal for the same order, with both
            // flags true.
            if (result)
            {
                NavigationButtonGlyph = "G";
                ButtonsEnabled = true;
            }
            else
            {
                await OpenModal("houseservice", new HouseServicePageMessage("details", new HouseServiceSendViewModel.HouseServiceSendMessage(null, _currentOrder, true, true)));
            }
        }
    }

    private async Task SecondaryButtonClicked()
    {
        // Opens the same modal and order as the declined date prompt in Load, but passes false as
        // the third argument.
        await OpenModal("houseservice", new HouseServicePageMessage("details", new HouseServiceSendViewModel.HouseServiceSendMessage(null, _currentOrder, false, true)));
    }

    private async Task PrimaryButtonClicked()
    {
        await NavigateTo("activity-page");
    }

    /// <summary>
    /// Overrides the base handler so the navigation button goes to the root page.
    /// </summary>
    protected override async Task NavigationButtonClicked()
    {
        await NavigateToRoot();
    }

    /// <summary>
    /// Carries the order to confirm and whether its date changed. DateChanged decides whether Load
    /// shows the date prompt.
    /// </summary>
    public class HouseServiceConfirmationMessage
    {
        public DomicileServiceOrder Order { get; set; }

        public bool DateChanged { get; set; }

        public HouseServiceConfirmationMessage(DomicileServiceOrder order, bool dateChanged)
        {
            Order = order;
            DateChanged = dateChanged;
        }
    }

}
