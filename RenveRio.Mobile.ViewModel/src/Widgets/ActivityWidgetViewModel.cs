/*
 * Shows up to a page of recent activities (letters, parcels, pick-at-home orders and home-service
 * orders) as display rows, each with a command that opens the activity page. Load fetches the
 * items when online and turns each one into an ActivityWidgetDisplay through GetActivity and its
 * three builders. Load fetches letter products first when any letter is present, because the
 * letter builder reads them to pick a title and glyph. A SyncMessage for a created or updated
 * "Activity" re-runs LoadCommand after a delay set in remote config. NavigateToDetail
 * type-switches on the row's CommandParameter to choose navigation or a modal.
 */
using CommunityToolkit.Mvvm.Messaging;
using DynamicData.Binding;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Activity;
using RenveRio.Mobile.Business.Services.HouseService.Dto;
using RenveRio.Mobile.Business.Services.Mcs.Dto;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;
using RenveRio.Mobile.Business.Services.WebStamp.Dto;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System.Reactive;
using System.Reactive.Disposables;
using Activation = RenveRio.Mobile.Business.Services.Mcs.Dto.Activation;
using Parcel = RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Parcel;
using Product = RenveRio.Mobile.Business.Services.WebStamp.Dto.Product;
using IdentifierType = RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum.IdentifierType;
using Order = RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Order;

#nullable disable

namespace RenveRio.Mobile.ViewModel.Widgets;

public partial class ActivityWidgetViewModel : BaseWidgetViewModel
{
    private readonly ILogger<ActivityWidgetViewModel> _logger;
    private readonly IAvailabilityService _availabilityService;
    private readonly IMessenger _messengerService;
    private readonly IRemoteConfig _remoteConfig;
    private readonly IMcsServiceModel? _mcsServiceModel;
    private IActivityServiceModel? _activityServiceModel;
    
    /// <summary>
    /// The [Reactive] fields back the generated properties NavigateToDetailCommand, Activities,
    /// IsLoading and HasOrders that the rest of the class reads and sets.
    /// </summary>
    [Reactive] private ReactiveCommand<object, Unit> _navigateToDetailCommand;
    [Reactive] private ObservableCollectionExtended<ActivityWidgetDisplay> _activities = [];
    [Reactive] private bool _isLoading;
    [Reactive] private bool _hasOrders;
    /// <summary>
    /// Load passes these fixed paging values, so it always requests page 1 with a page size of 3.
    /// </summary>
    private readonly int _currentPageSize = 3;
    private readonly int _currentPageNumber = 1;
    private ActivityStatus _currentActivityStatus;
    /// <summary>
    /// Letter products cached by LoadWebStampProducts and matched by product number in
    /// GetMailPieceActivity; stays null until a fetch succeeds.
    /// </summary>
    private IList<Product> _webStampProducts;

    public ActivityWidgetViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<ActivityWidgetViewModel>>();
        _availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
        _messengerService = serviceProvider.GetRequiredService<IMessenger>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _mcsServiceModel = serviceProvider.GetRequiredService<IMcsServiceModel>();
        _activityServiceModel = serviceProvider.GetRequiredService<IActivityServiceModel>();
        
        // Every row's command runs NavigateToDetail with the row's CommandParameter, and
        // exceptions from it go to HandleExceptionAsync.
        NavigateToDetailCommand = ReactiveCommand.CreateFromTask<object>(async detail =>await NavigateToDetail(detail));
        NavigateToDetailCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));
        // The delay is read from remote config once, at construction, so later config changes do
        // not affect an existing instance.
        var throttle = TimeSpan.FromSeconds((double)_remoteConfig.GetAppConfig().ActivityWidgetRefreshDelaySeconds);
        // The IsRegistered check keeps this instance from registering the same SyncMessage handler
        // twice.
        if (!_messengerService.IsRegistered<SyncMessage>(this))
            _messengerService.Register<ActivityWidgetViewModel, SyncMessage>(this, async (r, msg) =>
            {
                // Only an "Activity" sync with a Create or Update operation triggers a reload;
                // every other message is ignored.
                if ((msg.SyncData != null) && msg.SyncData.Equals("Activity") 
                                          && (msg.SyncMessageOperation.Equals(SyncMessageOperation.Create) || msg.SyncMessageOperation.Equals(SyncMessageOperation.Update)))
                {
                    // After waiting, the reload is dispatched through Dispatcher, and its
                    // subscription is tied to SubscriptionDisposables.
                    await Task.Delay(throttle);
                    Dispatcher.Dispatch(() => LoadCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables));
                }
            });
    }

    /// <summary>
    /// Resets the flags and list first, so when offline or on an empty result the widget shows no
    /// rows and HasOrders stays false.
    /// </summary>
    public override async Task Load()
    {
        _logger.LogInformation($"ActivityWidgetViewModel.Load()");
        IsLoading = true;
        HasOrders = false;
       
        try
        {
            Activities.Clear();
            
            // The null-conditional with == true treats a missing availability service the same as
            // no connection.
            if (_availabilityService?.IsInternetConnectionAvailable == true)
            {
                IEnumerable<ActivityItem>? activities = null;
                
                // A failed fetch is only logged here; activities stays null and the steps below
                // skip it.
                try
                {
                    activities = await _activityServiceModel!.GetActivities(_currentPageSize, _currentPageNumber, _currentActivityStatus);
                }
                catch (Exception e)
                {
                    _logger.LogError(e, "Error in GetMailPieces");
                }
                
                // Lifted comparisons make a null result false, so only a fetched list with zero or
                // one item waits for the single-item delay.
                if (activities?.Count() <= 1)
                    await Task.Delay(_singleItemDelayMilliSeconds);
                
                if (activities?.Count() > 0)
                {
                    // Products are fetched only when at least one letter is present, since only
                    // the letter builder uses them.
                    if (activities.Any(a => a.MailpieceData?.Product?.MailpieceType == MailpieceType.Letter))
                        await LoadWebStampProducts();
                    
                    List<ActivityWidgetDisplay> enhancedActivities = [];
                    foreach (var activity in activities)
                        enhancedActivities.Add(GetActivity(activity));

                    using (Activities.SuspendNotifications())
                    {
                        Activities.Add(enhancedActivities.First());
                        Activities.Clear();
                        Activities.AddRange(enhancedActivities);
                    }
                    HasOrders = true;
                }
            }
        }
        catch (Exception e)
        {
            // Any other failure replaces the rows with a single entry whose header is the
            // translated "Error" and whose title joins the error text and the widget title with a
            // space.
            _logger.LogError(e, "ActivityWidgetViewModel.Load()");
            try
            {
                Activities.Clear();
                Activities.Add(new ActivityWidgetDisplay()
                            {
                                Header = TranslationService.Translate("Error"), 
                                Title = TranslationService.Translate("ErrorHandlerText") + " " 
                                               + TranslationService.Translate(nameof(RenveRio.Mobile.ResourceStrings.ActivityWidgetTitle))
                            });
            }
            catch (Exception ex)
            {
                // A failure while building the error entry is tracked and logged but not rethrown,
                // so Load still reaches the finally block.
                _extendedTracker.TrackException(ex);
                _logger.LogError(ex, "ActivityWidgetViewModel.Load().Error");
            }
        }
        finally
        {
            // Runs on every path, so the loading indicator is always cleared.
            IsLoading = false;
        }
    }

    private async Task LoadWebStampProducts()
    {
        try
        {
            // On failure the assignment is skipped and the field keeps its previous value, so
            // letters may show no title.
            _webStampProducts = await _mcsServiceModel.GetAvailableLetterProducts();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Error in GetAvailableLetterProducts");
        }
    }
    
    /// <summary>
    /// Picks one builder by the first non-null part: mailpiece before order before domicile order.
    /// Items with none get an empty display whose null CommandParameter makes NavigateToDetail open
    /// the page without a message.
    /// </summary>
    private ActivityWidgetDisplay GetActivity(ActivityItem activityItem)
    {
        ActivityWidgetDisplay activityDisplay = null;
        
        var mailpieceData = activityItem.MailpieceData;
        var order = activityItem.Order;
        var domicileOrder = activityItem.DomicileOrder;
        
        if (mailpieceData is not null)
            activityDisplay = GetMailPieceActivity(mailpieceData);
        else if (order is not null)
            activityDisplay = GetPickAtHomeOrderActivity(order);
        else if(domicileOrder is not null)
            activityDisplay = GetDomicileServiceOrderActivity(domicileOrder);
        else
            activityDisplay = new ActivityWidgetDisplay();

        activityDisplay.Command = NavigateToDetailCommand;
        
        return activityDisplay;
    }
    
    /// <summary>
    /// Only Letter and PARCEL types get a header, title and glyph; any other type returns a row
    /// that carries only the CommandParameter.
    /// </summary>
    private ActivityWidgetDisplay GetMailPieceActivity(MailpieceData mailpieceData)
    {
        ActivityWidgetDisplay activity = new ActivityWidgetDisplay();
        activity.CommandParameter = mailpieceData;
        
        if (mailpieceData.Product?.MailpieceType is MailpieceType.Letter)
        {
            activity.Header = TranslationService.Translate(
                                                            nameof(
                                                                    RenveRio.Mobile.ResourceStrings
                                                                        .ActivityWidgetLetterHeader));

            // When no cached product matches, Title stays unset and the glyph falls back to the
            // non-stamp one.
            var product = _webStampProducts?.FirstOrDefault(p => p.ProductNumber == mailpieceData.Product.ProductNumber);
            if (product is not null)
            {
                // The key is built from the identifier type, e.g. type Stamp gives
                // "ActivityLetterDeliveryStampTitle"; a null Identifier gives
                // "ActivityLetterDeliveryTitle".
                activity.Title = TranslationService.Translate(
                    $"ActivityLetterDelivery{product.Identifier?.Type}Title");
            }

            activity.CreatedTitle = TranslationService.Translate(
                nameof(
                        RenveRio.Mobile.ResourceStrings
                            .ActivityWidgetLetterCreated));
            
            activity.Created =
                mailpieceData.Activation?.ActiveFrom?.GetHumanizedWeekdayAndDate();
            activity.Glyph = product?.Identifier?.Type == IdentifierType.Stamp ? "ĭ" : "Į";
        }
        else if(mailpieceData.Product?.MailpieceType is MailpieceType.PARCEL)
        {
            activity.Header = TranslationService.Translate(
                                                            nameof(
                                                                    RenveRio.Mobile.ResourceStrings
                                                                        .ActivityWidgetParcelHeader));
            // A company name is appended after a comma, so first name F, last name L and company C
            // give the title "F L, C"; without a company the title is just "F L".
            var secondName = string.IsNullOrEmpty(mailpieceData.RecipientAddress?.CompanyName)
                                 ? string.Empty
                                 : @$", {mailpieceData.RecipientAddress?.CompanyName ?? string.Empty}";
            
            activity.Title = (mailpieceData.RecipientAddress?.FirstName ?? string.Empty) + " " +
                         (mailpieceData.RecipientAddress?.LastName ?? string.Empty) +
                         secondName;
            activity.CreatedTitle = TranslationService.Translate(
                nameof(
                        RenveRio.Mobile.ResourceStrings
                            .ActivityWidgetParcelCreated));
            activity.Created =
                mailpieceData.Activation?.ActiveFrom?.GetHumanizedWeekdayAndDate();
            activity.Glyph = "ĳ";
        }
        
        return activity;
    }

    /// <summary>
    /// More than one parcel gives the multi-parcel header with the count formatted into the title;
    /// otherwise the first parcel supplies header and title, and with no parcels both stay unset.
    /// </summary>
    private ActivityWidgetDisplay GetPickAtHomeOrderActivity(Order pickatHomeOrder)
    {
        ActivityWidgetDisplay activity = new ActivityWidgetDisplay();

        if (pickatHomeOrder.Detail?.Parcel?.Parcels?.Count > 1)
        {
            activity.Header = TranslationService.Translate(
                nameof(RenveRio.Mobile.ResourceStrings
                    .ActivityWidgetPickAtHomeMultiHeader));
            activity.Title =
                string.Format(
                    TranslationService.Translate(nameof(
                        ResourceStrings
                            .ActivityWidgetPickAtHomeMultiTitle)),
                    pickatHomeOrder.Detail.Parcel.Parcels.Count);
        }
        else
        {
            var parcel = pickatHomeOrder.Detail?.Parcel?.Parcels?.FirstOrDefault();
            if (parcel is not null)
            {
                activity.Header = TranslationService.Translate(
                    nameof(RenveRio.Mobile.ResourceStrings
                        .ActivityWidgetPickAtHomeHeader));
                // The result is trimmed, so a recipient with first name F and last name L and no
                // organisation gives "F L".
                activity.Title = ($"{parcel.Recipient?.FirstName ?? string.Empty} " +
                                 $"{parcel.Recipient?.LastName ?? string.Empty}" +
                                 $"{parcel.Recipient?.OrganisationName}").Trim();
                // The info badge appears only when the parcel has an UnsuccessfulReason.
                activity.IsBadgeInfoDisplayed = parcel.UnsuccessfulReason is not null;
            }
        }

        // These fields are set after both branches, so every pick-at-home row gets the same glyph
        // and a collection-date caption.
        activity.CommandParameter = pickatHomeOrder;
        activity.Glyph = "ĳ";
        activity.Created =
            pickatHomeOrder.Collection?.Date?.GetHumanizedWeekdayAndDate();
        activity.CreatedTitle = TranslationService.Translate(
            nameof(ResourceStrings
                .ActivityWidgetPickAtHomeCollection));
        
        return activity;
    }
    
    private ActivityWidgetDisplay GetDomicileServiceOrderActivity(DomicileServiceOrderSummary domicileOrder)
    {
        ActivityWidgetDisplay activity = new ActivityWidgetDisplay();
        activity.CommandParameter = domicileOrder;
        activity.Header = TranslationService.Translate(
            nameof(
                    RenveRio.Mobile.ResourceStrings
                        .ActivityWidgetHouseServiceHeader));
        // The title key is ActivityHouseServiceTitle's name followed by the text of the order's
        // Service value.
        activity.Title = TranslationService.Translate(nameof(ResourceStrings.ActivityHouseServiceTitle) + domicileOrder.Service.ToString());
        activity.CreatedTitle = TranslationService.Translate(
            nameof(
                    RenveRio.Mobile.ResourceStrings
                        .ActivityWidgeHouseServiceCreated));
        activity.Created =
            domicileOrder.ExecutionDay?.ExecutionDay?.GetHumanizedWeekdayAndDate();
        activity.Glyph = "ļ";
        return activity;
    }
    
    /// <summary>
    /// Each branch wraps the parameter in the matching ActivityMessage property and targets the
    /// same "activity-page" route.
    /// </summary>
    private async Task NavigateToDetail(object detail)
    {
        if (detail is MailpieceData mailpieceData)
        {
            ActivityMessage message = new ActivityMessage()
            {
                Mailpiece = mailpieceData
            };
            await NavigateTo("activity-page", message);
        }
        else if (detail is Order pickatHomeOrder)
        {
            ActivityMessage message = new ActivityMessage()
            {
                Order = pickatHomeOrder
            };
            
            // Multi-parcel orders open as a modal, matching the multi-parcel row built in
            // GetPickAtHomeOrderActivity; single-parcel orders navigate normally.
            if (pickatHomeOrder.Detail?.Parcel?.Parcels?.Count > 1)
            {
                await OpenModal("activity-page", message);
            }
            else
            {
                await NavigateTo("activity-page", message);
            }
        }
        else if (detail is DomicileServiceOrderSummary houseServiceOrder)
        {
            ActivityMessage message = new ActivityMessage()
            {
                DomicileOrder = houseServiceOrder
            };
            await NavigateTo("activity-page", message);
        }
        else
        {
            // Any other parameter, including null from an empty row, navigates without a message.
            await NavigateTo("activity-page");
        }
    }
}
