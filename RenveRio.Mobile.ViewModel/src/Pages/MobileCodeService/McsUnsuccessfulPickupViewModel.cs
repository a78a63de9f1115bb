/*
 * Drives the screen shown after a home pickup failed. The user either picks a new collection date
 * and reorders the parcel, or contacts support by phone or WhatsApp. Load first decides whether
 * this is a support case: more than one parcel, or a positive gross price from the service, sets
 * IsUnsuccessfulSupportCase. Only when it is not a support case are the collection instructions
 * fetched, and their dates are what EditDate offers. A date picked in the bottom sheet comes back
 * through the popped event and sets SelectedCollectionDate, which refreshes validity and the date
 * text. Reorder then sends that date for one parcel of the order, requests a refresh and returns
 * to the root page.
 */
using System.Reactive;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel.Communication;
using Nager.Country;
using Polly.CircuitBreaker;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.PickAtHome.V2;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService.ParcelSend;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using CommunityToolkit.Maui.Core;
using RenveRio.Mobile.ViewModel.Navigation;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService;

public partial class
    McsUnsuccessfulPickupViewModel : PickAtHomeParcelSendViewModel
{
    /// <summary>
    /// True only while a collection date is selected; kept in step by
    /// SelectedCollectionDateChanged.
    /// </summary>
    [Reactive] private bool _isValid;
    [Reactive] private bool _isReorderBusy;
    /// <summary>
    /// When true, Load skips fetching instructions, so EditDate has no dates to offer.
    /// </summary>
    [Reactive] private bool _isUnsuccessfulSupportCase;
    [Reactive] private string _unsuccessfulErrorDescription;
    [Reactive] private DateOnly? _selectedCollectionDate;
    [Reactive] private string? _dateDescription;
    [Reactive] private ReactiveCommand<Unit, Unit>? _callSupportCommand;
    [Reactive] private ReactiveCommand<Unit, Unit>? _openWhatsappCommand;
    [Reactive] private ReactiveCommand<Unit, Unit>? _editDateCommand;
    [Reactive] private ReactiveCommand<Unit, Unit>? _reorderCommand;
    /// <summary>
    /// Order taken from the navigation message; every use below tolerates null and falls back to
    /// Guid.Empty keys or empty text.
    /// </summary>
    private readonly Order? _currentOrder;
    /// <summary>
    /// Set in Load only for non-support cases and only if the call succeeds; EditDate does nothing
    /// while it is null.
    /// </summary>
    private OrderCollectionInstructions? _currentInstructions;
    private readonly IUrlDetector _codeDetector;
    private readonly IBottomSheetService _bottomSheetService;

    public McsUnsuccessfulPickupViewModel(IServiceProvider serviceProvider,
        PickAtHomeParcelSendMessage message) : base(serviceProvider, message)
    {
        _codeDetector = serviceProvider.GetRequiredService<IUrlDetector>();
        _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
        CallSupportCommand = CreateCommandFromTask(CallSupport);
        OpenWhatsappCommand = CreateCommandFromTask(OpenWhatsapp);
        EditDateCommand = CreateCommandFromTask(EditDate);
        ReorderCommand = CreateCommandFromTask(Reorder);

        _currentOrder = message.PickAtHomeOrder;
    }

    protected override async Task Load()
    {
        await base.Load();

        //If there are multiple parcels, the user has to call support to cancel othe ones.
        if (_currentOrder?.Detail?.Parcel?.Parcels?.Count > 1)
        {
            IsUnsuccessfulSupportCase = true;
        }

        if (!IsUnsuccessfulSupportCase)
        {
            try
            {
                // A missing order key is sent as Guid.Empty. A null price or null gross counts as
                // zero, so only a positive charge turns this into a support case.
                var prices = await PickAtHomeV2ServiceModel.GetPrice(_currentOrder?.OrderKey ?? Guid.Empty);
                IsUnsuccessfulSupportCase = (prices?.Gross ?? 0) > 0;
            }
            catch (IsolatedCircuitException)
            {
                //NOP
            }
            catch (Exception e)
            {
                // Each step uses its own tracking key for the general error page, while an
                // isolated circuit is swallowed and leaves the flag unchanged.
                NavigateToGeneralError(null, e, false, "mcs-pah-get-prices-failed", "mcs-pah-pickup-error");
            }
        }

        if (!IsUnsuccessfulSupportCase)
        {
            try
            {
                // These instructions carry the collection dates listed in the date picker.
                _currentInstructions =
                    await PickAtHomeV2ServiceModel.GetOrderInstructions(_currentOrder?.OrderKey ?? Guid.Empty);
            }
            catch (IsolatedCircuitException)
            {
                //NOP
            }
            catch (Exception e)
            {
                NavigateToGeneralError(null, e, false, "mcs-pah-order-instructions-failed", "mcs-pah-pickup-error");
            }
        }

        // The first parcel's unsuccessful reason, passed through FirstCharToUpper, is appended to
        // the description key, with Unknown as the suffix when there is no reason. The translated
        // description then fills the placeholder of the title template.
        UnsuccessfulErrorDescription = string.Format(
            TranslationService.Translate("PickAtHomeUnsuccessfulPickupReasonTitle"),
            TranslationService.Translate("PickAtHomeUnsuccessfulPickupDescription" +
                                         (_currentOrder?.Detail?.Parcel?.Parcels?.FirstOrDefault()
                                             ?.UnsuccessfulReason?.ToString().FirstCharToUpper() ?? "Unknown")));

        // WhenAnyValue also emits the current value on subscription, so IsValid and the date text
        // are set at once and again after every selection.
        this.WhenAnyValue(vm => vm.SelectedCollectionDate)
            .Subscribe(_ => SelectedCollectionDateChanged());
    }

    /// <summary>
    /// Adds only the address and handover rows; the collection date and time window arguments are
    /// not used by this override.
    /// </summary>
    protected override void AddCollectionInformation(DateTime? collectionDate,
        PredictionTimeWindow? predictionTimeWindow, string? collectionAddress, string? handoverLocation)
    {
        SubTexts.AddRange(new List<SubText>
        {
            new(TranslationService.Translate("McsPickAtHomeSendCollectionAddressTitle"), collectionAddress),
            new(TranslationService.Translate("McsPickAtHomeSendHandoverLocationTitle"), handoverLocation)
        });
    }

    private void SelectedCollectionDateChanged()
    {
        IsValid = SelectedCollectionDate != null;
        // Without a date, the empty-data placeholder is shown. Otherwise the text is the weekday,
        // two-digit day, month name and year, then a line break and the translated label for the
        // custom time window.
        DateDescription = SelectedCollectionDate == null
            ? TranslationService.Translate("PickAtHomeOrderEmptyData")
            : $"{SelectedCollectionDate:dddd, dd. MMMM yyyy}{Environment.NewLine}{TranslationService.Translate("PickAtHomeOrderCollectionTime" + TimeWindowType.Custom.ToString().FirstCharToUpper())}";
    }

    protected async Task EditDate()
    {
        // Nothing opens without loaded instructions, which happens for support cases or when
        // loading them failed.
        if (_currentInstructions != null)
        {
            var type = "bottomsheet-option-picker";
            var sheetModel = new BottomSheetOptionPickerViewModel(ServiceProvider)
            {
                Title = TranslationService.Translate("McsPickAtHomeOrderCollectionDate"),
                Description = TranslationService.Translate("McsPickAtHomeOrderCollectionTime"),
                SelectedValue = SelectedCollectionDate,
                CloseButtonText = TranslationService.Translate("McsPickAtHomeOrderCollectionSelect")
            };

            // Each offered date becomes an option labelled with weekday, day and month, with
            // option.Date as its value; a null Dates list yields an empty picker.
            foreach (var option in _currentInstructions.Dates ?? Enumerable.Empty<CollectionDate>())
            {
                sheetModel.AddOrUpdateOptionItem(option.Date?.ToString("dddd, dd. MMMM"), subtitle: null, value: option.Date);
            }

            await _bottomSheetService.DisplayBottomUp(
                new BottomSheetMessage(type,
                    TranslationService.Translate("McsPickAtHomeOrderCollectionDate"), DetentDefinition.ANCHOR,
                    sheetModel,
                    screenName: AnalyticsPageName));

            // The handler is attached after the sheet is shown and detaches itself on the first
            // pop, so each EditDate call gets a single callback.
            _bottomSheetService.OnBottomSheetPopped += BottomSheetServiceOnOnBottomSheetPopped;
        }
    }

    private void BottomSheetServiceOnOnBottomSheetPopped(object? sender, object? e)
    {
        _bottomSheetService.OnBottomSheetPopped -= BottomSheetServiceOnOnBottomSheetPopped;
        // Only a DateOnly result changes the selection; any other result, including null, keeps
        // the previous date.
        if (e is DateOnly date)
        {
            SelectedCollectionDate = date;
        }
    }

    private async Task Reorder()
    {
        // Reordering needs a selected date; without one the command returns without doing
        // anything.
        if (SelectedCollectionDate != null)
        {
            IsReorderBusy = true;

            ReorderParcel? reorderData = new()
            {
                CollectionDate = SelectedCollectionDate.Value,
            };

            try
            {
                // Get the same parcel of the order without knowing, if the parcel is foreign-destinated or not
                Parcel? parcel = _currentOrder?.Detail?.Parcel?.Parcels?.FirstOrDefault(p =>
                    p.Identifier?.MailpieceId == _message?.OrderParcelMailPieceId);
                // When no parcel matches the message's mail piece id, the first parcel is used;
                // with no parcels at all the parcel key sent is Guid.Empty.
                if (parcel == null)
                {
                    parcel = _currentOrder?.Detail?.Parcel?.Parcels?.FirstOrDefault();
                }

                var reorderInformation = await PickAtHomeV2ServiceModel.ReorderParcel(
                    _currentOrder?.OrderKey ?? Guid.Empty, parcel?.Identifier?.ParcelKey ?? Guid.Empty, reorderData);

                // Tells subscribers to refresh the Mcs data before leaving, so other screens can
                // pick up the reorder.
                MessengerService.Send(new SyncMessage("Mcs", SyncMessageOperation.Refresh));

                IsReorderBusy = false;

                // The success toast appears only after navigation back to the root has finished.
                await NavigateToRoot();

                await PopupService.DisplayToast(new ToastMessage(TranslationService.Translate("PickAtHomeUnsuccessfulPickupSuccessTitle"), toastType: ToastType.Info));
            }
            catch (IsolatedCircuitException)
            {
                //NOP
            }
            catch (Exception e)
            {
                // The busy flag is cleared before leaving for the error page.
                IsReorderBusy = false;

                NavigateToGeneralError(null, e, false, "mcs-pah-reorder-failed", "mcs-pah-pickup-error");
            }
        }
    }

    private async Task CallSupport()
    {
        try
        {
            // PhoneDialer.Open throws when the device cannot place calls; the exception is tracked
            // and an alert tells the user.
            PhoneDialer.Open(TranslationService.Translate("PickAtHomeErrorSupportNumber"));
        }
        catch (Exception e)
        {
            Tracker.TrackException(e);
            await DialogService.DisplayAlert(TranslationService.Translate("PickAtHomeErrorPhoneNotSupportedTitle"),
                TranslationService.Translate("PickAtHomeErrorPhoneNotSupportedDescription"),
                TranslationService.Translate("Ok"));
        }
    }

    private async Task OpenWhatsapp()
    {
        // The URL template is filled in placeholder order with the collection date in long form,
        // the order id and the first parcel's mail piece id; missing values become empty text.
        string whatsappUrl = String.Format(cbc.GetUrl("PickAtHomeUnsuccessfulPickupContactSupportWhatsappUrl",
            "OpenWhatsapp"),
            $"{_currentOrder?.Collection?.Date:dddd, dd. MMMM yyyy}",
            _currentOrder?.OrderId,
            _currentOrder?.Detail?.Parcel?.Parcels?.FirstOrDefault()?.Identifier?.MailpieceId ?? string.Empty);
        // The finished URL is passed to _codeDetector.UseCode.
        await _codeDetector.UseCode(whatsappUrl);
    }
}
