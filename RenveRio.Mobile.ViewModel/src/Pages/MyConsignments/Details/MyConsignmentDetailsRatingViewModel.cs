/*
 * Decides whether a delivery rating prompt is shown for one mailpiece and opens the rating page in
 * a web view. Visibility is recomputed whenever either source changes: the mailpiece detail, from
 * the constructor or RefreshMysDataCommand, or a live tracking status, from
 * RefreshLiveTrackingDataCommand. While a non-null live status is held it takes priority over the
 * detail, and both paths also require the delivery-evaluation feature flag. OpenRatingCommand
 * builds the rating URL from a configured format string and mailpiece fields, while
 * UseLiveTrackingDesignCommand only sets UseWhiteDesign.
 */
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Services.LiveTracking.Dto;
using RenveRio.Mobile.Business.Services.LiveTracking.Dto.Enum;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;
using MailpieceStatus = RenveRio.Mobile.Business.Services.LiveTracking.Dto.MailpieceStatus;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;

public class MyConsignmentDetailsRatingViewModel : BaseViewModel
{
    [Reactive] private bool _isRatingVisible;

    [Reactive] private bool _useWhiteDesign;

    [Reactive] private MailpieceCompactDetail _mailpiece;

    /// <summary>
    /// Last live status passed in, null until one arrives; it is not a notifying property, so only
    /// IsRatingVisible reflects its changes.
    /// </summary>
    private MailpieceStatus _mailpieceStatus;

    [Reactive] private ReactiveCommand<Unit, Unit> _openRatingCommand;

    [Reactive] private ReactiveCommand<MailpieceCompactDetail, Unit> _refreshMysDataCommand;

    [Reactive] private ReactiveCommand<MailpieceStatus, Unit> _refreshLiveTrackingDataCommand;

    [Reactive] private ReactiveCommand<bool, Unit> _useLiveTrackingDesignCommand;

    public MyConsignmentDetailsRatingViewModel(IServiceProvider serviceProvider, MailpieceCompactDetail mailpieceCompactDetail, bool useWhiteDesign) : base(serviceProvider)
    {
        UseWhiteDesign = useWhiteDesign;

        // Runs before the commands exist so IsRatingVisible is correct from the start; a null
        // detail leaves Mailpiece null and the rating hidden.
        UpdateMysData(mailpieceCompactDetail);

        RefreshMysDataCommand = ReactiveCommand.Create<MailpieceCompactDetail>(UpdateMysData)
            .DisposeWith(SubscriptionDisposables);

        RefreshMysDataCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        RefreshLiveTrackingDataCommand = ReactiveCommand.Create<MailpieceStatus>(UpdateLiveTrackingData)
            .DisposeWith(SubscriptionDisposables);

        RefreshLiveTrackingDataCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        OpenRatingCommand = ReactiveCommand.CreateFromTask(OpenRating)
            .DisposeWith(SubscriptionDisposables);

        OpenRatingCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        UseLiveTrackingDesignCommand = ReactiveCommand.Create<bool>(ChangeDesign)
            .DisposeWith(SubscriptionDisposables);

        UseLiveTrackingDesignCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
    }

    private void ChangeDesign(bool useLiveTrackingDesign)
    {
        UseWhiteDesign = useLiveTrackingDesign;
    }

    private void UpdateMysData(MailpieceCompactDetail mailpieceCompact)
    {
        // A null detail keeps the previous Mailpiece, so a refresh without data only re-evaluates
        // visibility against the current state.
        if (mailpieceCompact is not null)
        {
            Mailpiece = mailpieceCompact;
        }

        UpdateVisibility();
    }

    private void UpdateLiveTrackingData(MailpieceStatus mailpieceStatus)
    {
        // Stored even when null; passing null makes visibility fall back to the mailpiece detail.
        _mailpieceStatus = mailpieceStatus;
        UpdateVisibility();
    }

    private void UpdateVisibility()
    {
        if (_mailpieceStatus is not null)
        {
            // With a live status, only its TrackingStatus being Delivered counts; the detail's
            // status and tags are ignored.
            IsRatingVisible = _mailpieceStatus.TrackingStatus.IsOneOf(TrackingStatus.Delivered);
        }
        else
        {
            // The full name is needed because MailpieceStatus here is aliased to the live tracking
            // type. Both the status and the Delivered tag are required, and a missing Status or
            // Tags yields false through the == true checks.
            IsRatingVisible = Mailpiece?.Status?.Status.Equals(Business.Services.MailpieceService.MailpieceTracking.Dto.MailpieceStatus.Delivered) == true &&
                              Mailpiece?.Tags?.Contains(MailpieceTag.Delivered) == true;
        }

        // The flag is applied last, so with MyDeliveryEvaluation disabled the rating stays hidden
        // whatever the delivery state.
        IsRatingVisible = IsRatingVisible && cbc.IsFeatureEnabled(EFeatureIdentifier.MyDeliveryEvaluation);
    }

    private async Task OpenRating()
    {
        if (!string.IsNullOrWhiteSpace(Mailpiece?.MailpieceId))
        {
            try
            {
                var deliveredDate = Mailpiece.Status?.DeliveredTimestamp;

                var deliveredTime = string.Empty;

                if (deliveredDate.HasValue)
                {
                    // Holds the formatted DeliveredTimestamp with every colon removed, and stays
                    // empty when no timestamp is set.
                    deliveredTime = deliveredDate.Value.ToString("zzzz").Replace(":", "");
                }

                var orderIdLicences = cbc.GetAppConfig().MyConsignmentsRatingOrderIdLicences;

                var orderId = string.Empty;

                // If the id contains any configured licence string, the six characters at indexes
                // 10 to 15 become the order id; an id shorter than 16 characters throws here and
                // lands in the catch below.
                if (orderIdLicences.Any(Mailpiece.MailpieceId.Contains))
                {
                    orderId = Mailpiece.MailpieceId.Substring(10, 6);
                }

                var deliveryZipCode = Mailpiece.DeliveryAddress?.Details?.ZipCode;

                var rating = cbc.GetUrl("MyConsignmentsRatingUrl", "OpenRating");

                // Arguments fill positions 0 to 4 as id, delivered timestamp, offset text, order
                // id and zip code; null values format as empty text.
                rating = string.Format(rating, Mailpiece.MailpieceId, deliveredDate, deliveredTime, orderId, deliveryZipCode);

                Tracker.TrackPrimaryButtonClick("open-mys-rating", TranslationService.Translate("MyConsignmentDetailsOpenRating"), "mys-shipment-details");

                await NavigateTo("webview", new WebViewPageParameters { Url = rating, Title = TranslationService.Translate("MyConsignmentDetailsRatingTitle") });
            }
            catch (Exception ex)
            {
                // Failures are only reported to the tracker, so the command completes normally and
                // ThrownExceptions never sees them.
                Tracker.TrackException(ex);
            }
        }
    }

    /// <summary>
    /// Set by UpdateVisibility on each data refresh; an outside assignment lasts only until the
    /// next one.
    /// </summary>
    public bool IsRatingVisible
    {
        get => _isRatingVisible;
        set => this.RaiseAndSetIfChanged(ref _isRatingVisible, value);
    }

    public bool UseWhiteDesign
    {
        get => _useWhiteDesign;
        set => this.RaiseAndSetIfChanged(ref _useWhiteDesign, value);
    }

    public MailpieceCompactDetail Mailpiece
    {
        get => _mailpiece;
        set => this.RaiseAndSetIfChanged(ref _mailpiece, value);
    }

    public ReactiveCommand<Unit, Unit> OpenRatingCommand
    {
        get => _openRatingCommand;
        set => this.RaiseAndSetIfChanged(ref _openRatingCommand, value);
    }

    public ReactiveCommand<MailpieceCompactDetail, Unit> RefreshMysDataCommand
    {
        get => _refreshMysDataCommand;
        set => this.RaiseAndSetIfChanged(ref _refreshMysDataCommand, value);
    }

    public ReactiveCommand<MailpieceStatus, Unit> RefreshLiveTrackingDataCommand
    {
        get => _refreshLiveTrackingDataCommand;
        set => this.RaiseAndSetIfChanged(ref _refreshLiveTrackingDataCommand, value);
    }

    public ReactiveCommand<bool, Unit> UseLiveTrackingDesignCommand
    {
        get => _useLiveTrackingDesignCommand;
        set => this.RaiseAndSetIfChanged(ref _useLiveTrackingDesignCommand, value);
    }
}
