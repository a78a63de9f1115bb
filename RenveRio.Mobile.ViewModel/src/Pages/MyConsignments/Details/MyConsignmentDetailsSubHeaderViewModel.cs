/*
 * Holds the state for the sub-header on the consignment details page: the status title and
 * subtitle, the badges, the design flags and whether the adjust-delivery and DalmeNix pickup
 * buttons are available. The constructor resolves the settings service, loads the first detail
 * through UpdateData, then builds four reactive commands and sends their exceptions to
 * HandleExceptionAsync, all disposed with SubscriptionDisposables. RefreshDataCommand runs
 * UpdateData again with a new detail. ChangeSubheaderStyleCommand stores live-tracking texts and a
 * design choice, and UpdateStatusData lets non-empty live-tracking texts win over the mailpiece
 * status. Opening adjust-delivery raises RefreshRequested before it navigates to the authenticated
 * web page.
 */
using System.Reactive;
using System.Reactive.Disposables;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Plugin.StoreReview;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Models.DalmeNix;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;
using ReactiveUI;
using Splat;

// ReSharper disable InconsistentNaming
#pragma warning disable 8618

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;

public partial class MyConsignmentDetailsSubHeaderViewModel : BaseViewModel
{
    /// <summary>
    /// Set only by ChangeSubHeaderStyle. While these are null or empty, the status falls back to
    /// the mailpiece values.
    /// </summary>
    private string _liveTrackingStatusTitle;
    private string _liveTrackingStatusSubtitle;

#pragma warning disable 1998
    #region EventMembers

    /// <summary>
    /// Handlers are stored in a WeakEventManager, so a subscription alone does not keep the
    /// subscriber alive.
    /// </summary>
    public event EventHandler<string> RefreshRequested
    {
        add => _refreshRequestedEventManager.AddEventHandler(value);
        remove => _refreshRequestedEventManager.RemoveEventHandler(value);
    }

    /// <summary>
    /// Always passes an empty string as the argument. OpenAdjustDelivery calls this before it
    /// navigates away.
    /// </summary>
    public void OnRefreshRequested() =>
        _refreshRequestedEventManager.HandleEvent(this, string.Empty, nameof(RefreshRequested));

    #endregion

    private readonly WeakEventManager _refreshRequestedEventManager = new();
#pragma warning restore 1998

    public MyConsignmentDetailsSubHeaderViewModel(IServiceProvider serviceProvider,
        MailpieceCompactDetail mailpieceCompactDetail, Dictionary<string, object> additionalAnalyticsData = null)
        : base(serviceProvider, additionalAnalyticsData)
    {
        // Must be assigned before UpdateData, which reads it when deciding IsDalmeNixAvailable.
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        UpdateData(mailpieceCompactDetail);

        // A ReactiveCommand built from a task cannot start again while a run is still in progress.
        // Its failures surface on ThrownExceptions and are not thrown to the caller.
        AdjustDeliveryButtonComand = ReactiveCommand.CreateFromTask(OpenAdjustDelivery)
            .DisposeWith(SubscriptionDisposables);

        AdjustDeliveryButtonComand
            .ThrownExceptions
            .Subscribe(async ex =>
            {
                await HandleExceptionAsync(ex);
            }).DisposeWith(SubscriptionDisposables);

        OpenDalmeNixCommand = ReactiveCommand.CreateFromTask(OpenDalmeNix)
            .DisposeWith(SubscriptionDisposables);

        OpenDalmeNixCommand
            .ThrownExceptions
            .Subscribe(async ex =>
            {
                await HandleExceptionAsync(ex);
            }).DisposeWith(SubscriptionDisposables);

        RefreshDataCommand = ReactiveCommand.Create<MailpieceCompactDetail>(UpdateData)
            .DisposeWith(SubscriptionDisposables);

        RefreshDataCommand
            .ThrownExceptions
            .Subscribe(async ex =>
            {
                await HandleExceptionAsync(ex);
            }).DisposeWith(SubscriptionDisposables);

        ChangeSubheaderStyleCommand = ReactiveCommand.Create<SubheaderStyle>(ChangeSubHeaderStyle)
            .DisposeWith(SubscriptionDisposables);

        ChangeSubheaderStyleCommand
            .ThrownExceptions
            .Subscribe(async ex =>
            {
                await HandleExceptionAsync(ex);
            }).DisposeWith(SubscriptionDisposables);

        // This is computed only once, from the first detail. Later refreshes or style changes do
        // not recompute it.
        IsViewVisible = !string.IsNullOrWhiteSpace(StatusTitle)
                        || !string.IsNullOrWhiteSpace(StatusSubtitle)
                        || IsAdjustDeliveryVisible
                        || Badges?.Any() == true;
    }

    /// <summary>
    /// One flag drives the white design, the larger labels and the freeze in UpdateData. Passing
    /// UseWhiteDesign = true stops later refreshes from changing UseWhiteDesign and
    /// IsAdjustDeliveryVisible.
    /// </summary>
    private void ChangeSubHeaderStyle(SubheaderStyle style)
    {
        _useLiveTrackingDesign = style.UseWhiteDesign;
        UseWhiteDesign = style.UseWhiteDesign;
        UseLargerLabelDesign = style.UseWhiteDesign;
        _liveTrackingStatusTitle = style.Title;
        _liveTrackingStatusSubtitle = style.Subtitle;
        UpdateStatusData();
    }

    /// <summary>
    /// Example: a live title "Arriving" with a mailpiece title "In transit" shows "Arriving". If
    /// the live title is empty, "In transit" is shown.
    /// </summary>
    private void UpdateStatusData()
    {
        StatusTitle = string.IsNullOrEmpty(_liveTrackingStatusTitle)
            ? _mysStatusTitle
            : _liveTrackingStatusTitle;
        StatusSubtitle = string.IsNullOrEmpty(_liveTrackingStatusSubtitle)
            ? _mysStatusSubtitle
            : _liveTrackingStatusSubtitle;
    }

    /// <summary>
    /// Title, subtitle, badges and key are overwritten on every call, including with null values.
    /// </summary>
    private void UpdateData(MailpieceCompactDetail mailpieceCompact)
    {
        _mysStatusTitle = mailpieceCompact?.Status?.Title;
        _mysStatusSubtitle = mailpieceCompact?.Status?.Subtitle;
        UpdateStatusData();
        Badges = mailpieceCompact?.Badges;
        MailpieceKey = mailpieceCompact?.MailpieceKey;

        // A null detail clears title, subtitle, badges and key but keeps the previous Mailpiece
        // and IsDalmeNixAvailable.
        if (mailpieceCompact != null)
        {
            Mailpiece = mailpieceCompact;
            // The property pattern requires a non-null PickupAddress of type DalmeNix24. The
            // collection-code URL must also be non-empty. Otherwise only developer mock mode
            // enables the button.
            if (Mailpiece.PickupAddress is {AddressType: MailpieceAddressType.DalmeNix24}
                && !string.IsNullOrEmpty(Mailpiece.PickupAddress?.CollectionCodeUrl))
            {
                IsDalmeNixAvailable = true;
            }
            else if (_settingsService!.IsDeveloperMockModeEnabled)
            {
                IsDalmeNixAvailable = true;
            }
            else
            {
                IsDalmeNixAvailable = false;
            }
        }

        if (!_useLiveTrackingDesign)
        {
            // This is true only when the first billing item exists and has status NotCompleted. A
            // null or empty list, or a null first item, gives false.
            UseWhiteDesign =
                mailpieceCompact?.BillingItems?.FirstOrDefault()
                    ?.Status.Equals(BillingItemStatus.NotCompleted) == true;

            IsAdjustDeliveryVisible = mailpieceCompact?.Tags?.Contains(MailpieceTag.AdjustDelivery) == true;
        }

        if (IsDalmeNixAvailable)
        {
            // TryAdd leaves an existing key untouched, so repeated refreshes add the entry once.
            // The entry is not removed if availability is later lost.
            this.AdditionalAnalyticsData?.TryAdd("on_page_buttons", "pickup-at-mp24_available");
        }
    }

    private async Task OpenAdjustDelivery()
    {
        Tracker.TrackPrimaryButtonClick(
            "adjust-delivery",
            TranslationService.Translate("MyConsignmentDetailsAdjustDelivery"),
            "mys-shipment-details");
        // With no key, the click is still tracked, but no event is raised and no navigation
        // happens.
        if (MailpieceKey != null)
        {
            OnRefreshRequested();
            // string.Format puts the key into the URL template returned by cbc.GetUrl.
            await NavigateToWebAuthenticated(
                string.Format(
                    cbc.GetUrl("Auth_MyConsignmentDetail", "OpenAdjustDelivery"), MailpieceKey),
                TranslationService.Translate("MyConsignmentDetailsTitle"));
        }
    }

    private async Task OpenDalmeNix()
    {
        if (Mailpiece != null)
        {
            var dalmeNixService = ServiceProvider.GetRequiredService<IDalmeNixServiceModel>();
            // The code is taken in this order: the delivery address code, then the pickup address
            // code. If neither exists, a fixed code is used for a mock service and an empty string
            // otherwise.
            var id = Mailpiece.DeliveryAddress?.CollectionCode
                     ?? Mailpiece.PickupAddress?.CollectionCode
                     ?? (dalmeNixService?.IsMockImplementation == true ? "ADHF-ERKF-REKS" : string.Empty);

            var idOffer = Mailpiece.MailpieceId ?? string.Empty;

            // These values are written on the resolved service before navigation, so they are set
            // by the time the DalmeNix page opens.
            dalmeNixService.InteractionType = EDalmeNixInteractiontype.CollectionCode;
            dalmeNixService.NotificationCode = id;
            dalmeNixService.MailpieceId = idOffer;

            Tracker.TrackPrimaryButtonClick(
                "pickup-at-mp24", TranslationService.Translate("MyConsignmentDetailsOpenDalmeNix"),
                "mys-shipment-details");
            await NavigateTo("mp24", new DalmeNixPageMessage("info-page"));
        }
    }

    #region BindableProperties

    /// <summary>
    /// Each [Reactive] field backs the property of the same name that the code uses, such as
    /// StatusTitle or Badges.
    /// </summary>
    [Reactive] private string _statusTitle;
    [Reactive] private string _statusSubtitle;
    [Reactive] private IEnumerable<Badge> _badges;

    [Reactive] private string _mailpieceKey;
    [Reactive] private bool _isAdjustDeliveryVisible;
    [Reactive] private bool _isViewVisible;

    /// <summary>
    /// These hold the status from the last UpdateData call. They are null when that detail or its
    /// status was null.
    /// </summary>
    private string _mysStatusTitle;
    private string _mysStatusSubtitle;
    [Reactive] private bool _useLargerLabelDesign;
    [Reactive] private bool _useWhiteDesign;
    /// <summary>
    /// Once this is true, UpdateData no longer changes UseWhiteDesign or IsAdjustDeliveryVisible.
    /// </summary>
    private bool _useLiveTrackingDesign;
    private readonly ISettingsService _settingsService;
    [Reactive] private ReactiveCommand<Unit, Unit> _adjustDeliveryButtonComand;
    [Reactive] private MailpieceCompactDetail _mailpiece;
    [Reactive] private bool _isDalmeNixAvailable;
    [Reactive] private ReactiveCommand<Unit, Unit> _openDalmeNixCommand;
    [Reactive] private ReactiveCommand<MailpieceCompactDetail, Unit> _refreshDataCommand;
    [Reactive] private ReactiveCommand<SubheaderStyle, Unit> _changeSubheaderStyleCommand;

    #endregion
}
