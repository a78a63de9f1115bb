/*
 * Fills the activity list. Load fetches the first page for the current status tab, LoadMore
 * appends further pages of ten, and Refresh reruns Load and then ends the refresh indicator. Each
 * fetch goes through FetchPage, which maps service items into ActivityDisplay rows with ToDisplay
 * and keeps the empty text in step. When the message carries an order with more than one parcel,
 * the page lists that order's parcels instead and paging stays off. A tapped row is routed by
 * SelectionChanged, which for a multi-parcel order opens this same page again as a modal carrying
 * that order.
 */
using System.Collections.ObjectModel;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Activity;
using RenveRio.Mobile.Business.Services.HouseService.Dto;
using RenveRio.Mobile.Business.Services.Mcs.Dto;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.HouseService;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService.ParcelSend;
using ReactiveUI;
using Order = RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Order;

namespace RenveRio.Mobile.ViewModel.Pages.Activity;

/// <summary>
/// The activity list: open or completed activities loaded page by page, or, when the message
/// carries a pick-at-home order with several parcels, one row per parcel of that order.
/// </summary>
public partial class ActivityViewModel : BaseViewModel
{
    /// <summary>
    /// A page that comes back with exactly this many items is taken as a sign that more may follow.
    /// </summary>
    private const int PageSize = 10;

    private readonly ILogger<ActivityViewModel> _logger;
    private readonly IActivityServiceModel _activityServiceModel;
    private readonly IHouseServiceModel _houseServiceModel;
    private readonly ActivityMessage? _message;
    /// <summary>
    /// Number of the last page added to the list. Load resets it to 1, and LoadMore raises it only
    /// after a fetch without error.
    /// </summary>
    private int _pageNumber;
    /// <summary>
    /// Keeps the item the message came with from being opened again when a tab switch or refresh
    /// reloads the list.
    /// </summary>
    private bool _itemOpened;

    [Reactive] private string _pageTitle;
    [Reactive] private ActivityStatus _currentActivityStatus;
    [Reactive] private bool _multipleParcels;
    [Reactive] private bool _hasError;
    [Reactive] private bool _isEmpty;
    [Reactive] private string _isEmptyText;
    [Reactive] private bool _hasHouseService;
    [Reactive] private bool _isLoadingBusy;
    [Reactive] private bool _isLoadMoreBusy;
    [Reactive] private bool _isLoadMoreEnabled;
    [Reactive] private bool _isRefreshing;
    [Reactive] private ObservableCollection<ActivityDisplay> _activities = [];

    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _loadMoreCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _refreshCommand;
    [Reactive] private ReactiveCommand<ActivityDisplay, Unit> _selectionChangedCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _openLetterCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _openParcelCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _openHouseServiceCommand;

    public ActivityViewModel(IServiceProvider serviceProvider, ActivityMessage? message) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<ActivityViewModel>>();
        _activityServiceModel = serviceProvider.GetRequiredService<IActivityServiceModel>();
        _houseServiceModel = serviceProvider.GetRequiredService<IHouseServiceModel>();
        _message = message;

        PageTitle = TranslationService.Translate(nameof(ResourceStrings.ActivityWidgetTitle));
        // Null anywhere in the chain gives a null count and so false. An order with 3 parcels
        // gives true and fixes the page in parcel-list mode.
        MultipleParcels = message?.Order?.Detail?.Parcel?.Parcels?.Count > 1;
        CurrentActivityStatus = message?.ActivityStatus ?? ActivityStatus.Open;

        LoadCommand = CreateCommandFromTask(Load);
        LoadMoreCommand = CreateCommandFromTask(LoadMore);
        RefreshCommand = CreateCommandFromTask(Refresh);
        // Takes the tapped row as its parameter; its exceptions go to HandleExceptionAsync.
        SelectionChangedCommand = ReactiveCommand.CreateFromTask<ActivityDisplay>(SelectionChanged).DisposeWith(SubscriptionDisposables);
        SelectionChangedCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                               .DisposeWith(SubscriptionDisposables);
        OpenLetterCommand = CreateCommandFromTask(async () => await NavigateTo("mcs", new McsPageMessage("stamp-entry")));
        OpenParcelCommand = CreateCommandFromTask(async () => await NavigateTo("mcs", new McsPageMessage("parcel-entry", null)));
        OpenHouseServiceCommand = CreateCommandFromTask(async () => await NavigateTo("houseservice", new HouseServicePageMessage("entry")));

        // Switching the tab reloads the list for the chosen status; the first value is the one
        // set above and is loaded by the page through LoadCommand.
        this.WhenAnyValue(vm => vm.CurrentActivityStatus)
            .Skip(1)
            .DistinctUntilChanged()
            .Subscribe(_ => LoadCommand.Execute().Subscribe())
            .DisposeWith(SubscriptionDisposables);
    }

    /// <summary>
    /// Loads the first page for the current status; a multi-parcel order shows its parcels instead.
    /// </summary>
    private async Task Load()
    {
        IsLoadingBusy = true;
        try
        {
            // The finally block still clears IsLoadingBusy on this early return.
            if (MultipleParcels)
            {
                ShowParcels(_message!.Order);
                return;
            }

            // The widget opens this page with one of its items: that item's detail opens first,
            // once, over the list.
            if (_message is { Mailpiece: not null } or { Order: not null } or { DomicileOrder: not null } && !_itemOpened)
            {
                _itemOpened = true;
                // ToDisplay prefers the mailpiece, then the order, then the house service order,
                // so a message carrying more than one opens only the first. This detail opens
                // before the list is fetched.
                await SelectionChanged(ToDisplay(_message.Mailpiece, _message.Order, _message.DomicileOrder));
            }

            // A failed check is logged in HasHouseServiceSafe and counts as no house service, so
            // the list still loads.
            HasHouseService = await HasHouseServiceSafe();
            _pageNumber = 1;
            var items = await FetchPage(_pageNumber, replace: true);
            // Example: 10 items offer load-more and 7 do not. A failed first page returns 0, which
            // also turns load-more off.
            IsLoadMoreEnabled = items == PageSize;
        }
        finally
        {
            IsLoadingBusy = false;
        }
    }

    /// <summary>
    /// Appends the next page; load-more stays offered while full pages arrive.
    /// </summary>
    private async Task LoadMore()
    {
        // Blocks a second call while one is running, and blocks paging of the parcel list, which
        // has no further pages.
        if (MultipleParcels || IsLoadMoreBusy)
            return;

        IsLoadMoreBusy = true;
        try
        {
            var items = await FetchPage(_pageNumber + 1, replace: false);
            if (!HasError)
                _pageNumber++;
            // After a failure load-more stays offered, so the same page can be asked for again.
            IsLoadMoreEnabled = HasError || items == PageSize;
        }
        finally
        {
            IsLoadMoreBusy = false;
        }
    }

    private async Task Refresh()
    {
        try
        {
            await Load();
        }
        finally
        {
            // Reset in finally so the pull-to-refresh indicator stops whatever way Load ends.
            IsRefreshing = false;
        }
    }

    /// <summary>
    /// Fetches one page and returns how many items it had; a failure sets HasError and keeps the
    /// rows already shown.
    /// </summary>
    private async Task<int> FetchPage(int pageNumber, bool replace)
    {
        // A new fetch cancels the previous fetch's token. A fetch that ends in
        // OperationCanceledException returns 0 and leaves the rows as they were.
        _loadCTS?.Cancel();
        _loadCTS = new CancellationTokenSource();
        HasError = false;
        try
        {
            // A null result counts as an empty page.
            var result = (await _activityServiceModel.GetActivities(PageSize, pageNumber, CurrentActivityStatus, _loadCTS.Token))?.ToList() ?? [];
            // The old rows are cleared only after the new page has arrived, so the list stays
            // filled while loading.
            if (replace)
                Activities.Clear();
            foreach (var item in result)
                Activities.Add(ToDisplay(item.MailpieceData, item.Order, item.DomicileOrder));
            return result.Count;
        }
        catch (OperationCanceledException)
        {
            return 0;
        }
        catch (Exception e)
        {
            _logger.LogError(e, "ActivityViewModel.FetchPage()");
            // A failed first page empties the list, while a failed load-more keeps the rows
            // already there.
            if (replace)
                Activities.Clear();
            HasError = true;
            return 0;
        }
        finally
        {
            // Runs on success, failure and cancellation alike, so IsEmpty is recomputed after
            // every fetch.
            UpdateEmptyState();
        }
    }

    private void ShowParcels(Order order)
    {
        Activities.Clear();
        // Each row carries the whole order plus its parcel's mailpiece id, which SelectionChanged
        // passes on to the pick-at-home detail.
        foreach (var parcel in order.Detail.Parcel.Parcels)
        {
            // Title example: FirstName and LastName null with OrganisationName "Acme" give "
            // Acme", which is trimmed to "Acme".
            Activities.Add(new ActivityDisplay
            {
                Header = TranslationService.Translate(nameof(ResourceStrings.ActivityWidgetPickAtHomeHeader)),
                Title = ($"{parcel.Recipient?.FirstName ?? string.Empty} " +
                         $"{parcel.Recipient?.LastName ?? string.Empty}" +
                         $"{parcel.Recipient?.OrganisationName}").Trim(),
                IsBadgeInfoDisplayed = parcel.UnsuccessfulReason is not null,
                Order = order,
                OrderParcelMailPieceId = parcel.Identifier?.MailpieceId
            });
        }
        // The parcel list is complete as shown, so load-more is not offered.
        IsLoadMoreEnabled = false;
        UpdateEmptyState();
    }

    private void UpdateEmptyState()
    {
        IsEmpty = Activities.Count == 0;
        // One text per tab: "ActivityNoActivitiesFoundOpen" or "ActivityNoActivitiesFoundCompleted".
        IsEmptyText = IsEmpty ? TranslationService.Translate($"ActivityNoActivitiesFound{CurrentActivityStatus}") : string.Empty;
    }

    private ActivityDisplay ToDisplay(MailpieceData? mailpiece, Order? order, DomicileServiceOrderSummary? domicileOrder)
    {
        // The source objects stay on the row because SelectionChanged routes by them, not by the
        // texts.
        var display = new ActivityDisplay { MailpieceData = mailpiece, Order = order, DomicileOrder = domicileOrder };
        if (mailpiece is not null)
        {
            // Only MailpieceType.Letter gets the letter header; any other type, or a missing
            // product, gets the parcel header.
            var isLetter = mailpiece.Product?.MailpieceType is MailpieceType.Letter;
            display.Header = TranslationService.Translate(isLetter
                ? nameof(ResourceStrings.ActivityWidgetLetterHeader)
                : nameof(ResourceStrings.ActivityWidgetParcelHeader));
            // Trimmed so that a missing first or last name leaves no stray space.
            display.Title = $"{mailpiece.RecipientAddress?.FirstName} {mailpiece.RecipientAddress?.LastName}".Trim();
            display.SubTitle = mailpiece.MailpieceId;
            display.OrderParcelMailPieceId = mailpiece.MailpieceId;
        }
        else if (order is not null)
        {
            var parcels = order.Detail?.Parcel?.Parcels;
            // More than one parcel shows a summary with the count formatted into the translated
            // title. Exactly one parcel shows that parcel's recipient. No parcels leaves header
            // and title unset.
            if (parcels?.Count > 1)
            {
                display.Header = TranslationService.Translate(nameof(ResourceStrings.ActivityWidgetPickAtHomeMultiHeader));
                display.Title = string.Format(TranslationService.Translate(nameof(ResourceStrings.ActivityWidgetPickAtHomeMultiTitle)), parcels.Count);
            }
            else if (parcels?.FirstOrDefault() is { } parcel)
            {
                display.Header = TranslationService.Translate(nameof(ResourceStrings.ActivityWidgetPickAtHomeHeader));
                display.Title = ($"{parcel.Recipient?.FirstName ?? string.Empty} " +
                                 $"{parcel.Recipient?.LastName ?? string.Empty}" +
                                 $"{parcel.Recipient?.OrganisationName}").Trim();
            }
            // The badge shows if any parcel of the order has an UnsuccessfulReason; with no
            // parcels it stays off.
            display.IsBadgeInfoDisplayed = parcels?.Any(p => p.UnsuccessfulReason is not null) == true;
        }
        else if (domicileOrder is not null)
        {
            display.Header = TranslationService.Translate(nameof(ResourceStrings.ActivityWidgetHouseServiceHeader));
            // The resource key is "ActivityHouseServiceTitle" followed by the service's enum name,
            // which gives one title per service.
            display.Title = TranslationService.Translate(nameof(ResourceStrings.ActivityHouseServiceTitle) + domicileOrder.Service.ToString());
        }
        return display;
    }

    /// <summary>
    /// A multi-parcel order opens its parcel list; an order, a house service order, a letter code
    /// or a parcel code opens its own detail page.
    /// </summary>
    private async Task SelectionChanged(ActivityDisplay activity)
    {
        // The branches are tried in order. A multi-parcel order opens this page as a modal in
        // parcel-list mode. Inside that modal MultipleParcels is true, so tapping a parcel falls
        // through to the pick-at-home detail with that parcel's id. Letters and other mailpieces
        // open their own detail modals, a house service order is navigated to, and a row with none
        // of these does nothing.
        if (activity.Order?.Detail?.Parcel?.Parcels?.Count > 1 && !MultipleParcels)
            await OpenModal("activity-page", new ActivityMessage { Order = activity.Order });
        else if (activity.Order is not null)
            await OpenModal("mcs", new McsPageMessage("pick-at-home-detail", new PickAtHomeParcelSendViewModel.PickAtHomeParcelSendMessage(activity.Order, null, activity.OrderParcelMailPieceId)));
        else if (activity.DomicileOrder is not null)
            await NavigateTo("houseservice", new HouseServicePageMessage("details", new HouseServiceSendViewModel.HouseServiceSendMessage(activity.DomicileOrder)));
        else if (activity.MailpieceData?.Product?.MailpieceType is MailpieceType.Letter)
            await OpenModal("mcs", new McsPageMessage("stamp-detail", new McsMessage(activity.MailpieceData)));
        else if (activity.MailpieceData is not null)
            await OpenModal("mcs", new McsPageMessage("parcel-detail", new McsParcelSendViewModel.McsParcelSendMessage(activity.MailpieceData)));
    }

    private async Task<bool> HasHouseServiceSafe()
    {
        try
        {
            return await _houseServiceModel.CheckHasHouseService();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "ActivityViewModel.HasHouseService()");
            return false;
        }
    }
}
