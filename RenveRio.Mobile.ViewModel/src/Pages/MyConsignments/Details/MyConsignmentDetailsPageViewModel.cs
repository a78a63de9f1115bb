/*
 * Drives a consignment details page: it loads one mailpiece's compact details, builds one child
 * view model per page section from them, and keeps those children in sync afterwards. LoadCommand
 * checks the session, fetches the details and then creates the children, in that order, and sets
 * IsPageLoaded last. RefreshCommand refetches the details and pushes them into the existing
 * children through their refresh commands instead of rebuilding them. Messenger registrations and
 * a subheader event either mark IsRefreshRequested, which is forwarded as a SyncMessage after the
 * next refresh, or start a refresh once billing finishes. Exceptions from every command go to
 * HandleExceptionAsync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using RenveRio.Mobile.Business.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.LiveTracking.Dto;
using System.Net;
using Refit;
using RenveRio.Mobile.ViewModel.Messages;
using ReactiveUI;
using RenveRio.Mobile.Business.Models;
using MailpieceStatus = RenveRio.Mobile.Business.Services.LiveTracking.Dto.MailpieceStatus;
using TrackingMailpieceStatus = RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpieceStatus;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;

public partial class MyConsignmentDetailsPageViewModel : BaseViewModel, IMyConsignmentLiveTrackingParentViewModel
{
    // Main properties

    private readonly string MailpieceKey;
    /// <summary>
    /// Used to build a placeholder detail when MailpieceKey is blank, and handed to the
    /// live-tracking child together with the key.
    /// </summary>
    private readonly string MailpieceId;
    /// <summary>
    /// Set from the delivery address after each successful load and passed to live tracking; null
    /// when the address chain is missing, and left unchanged when a load throws.
    /// </summary>
    private string? Zip;

    // Services and data

    private readonly IAppStateService _appStateService;
    /// <summary>
    /// Supplies the compact detail by key and, on the pre-reserved path, the description by id.
    /// </summary>
    private readonly IMailpieceTrackingServiceModel _model;
    private readonly ILogger<MyConsignmentDetailsPageViewModel> _logger;
    private readonly IMessenger _messenger;

    // UI properties

    [Reactive] private bool _isSubHeaderVisible = true;
    [Reactive] private bool _isRatingVisible = true;
    [Reactive] private bool _isUserLoggedIn;
    [Reactive] private bool _isPageLoaded;
    [Reactive] private bool _isPageAppeared;
    [Reactive] private bool _isRefreshing;
    [Reactive] private bool _isLoadedError;
    [Reactive] private bool _isLoadedWithAuthError;

    /// <summary>
    /// Computed on each read, so it reflects the headers' current state. It is false before the
    /// headers exist and true as soon as any header reports ItemsChanged.
    /// </summary>
    public bool IsChanged
    {
        get
        {
            if (HeadersViewModel is null)
            {
                return false;
            }

            var heardersChanged = false;
            foreach (var header in HeadersViewModel)
            {
                if (header.ItemsChanged)
                {
                    heardersChanged = true;
                    break;
                }
            }

            return heardersChanged;
        }
    }

    /// <summary>
    /// Set by a "Consignment" SyncMessage or by the subheader's RefreshRequested event, and cleared
    /// by RefreshAsync after it has sent its own SyncMessage.
    /// </summary>
    [Reactive] private bool _isRefreshRequested;
    [Reactive] private bool _showConsignmentDetails = true;
    [Reactive] private MailpieceCompactDetail? _mailpieceDetail;

    // View models

    [Reactive] private IEnumerable<MyConsignmentDetailsHeaderViewModel>? _headersViewModel;
    [Reactive] private IEnumerable<MyConsignmentDetailsInformationViewModel>? _informationViewModel;
    [Reactive] private IEnumerable<MyConsignmentDetailsCustomsSmartViewModel>? _customsSmartViewModel;
    /// <summary>
    /// Stays null when LoadViewModels returns before the live-tracking step, so the appearing and
    /// disappearing forwarding does nothing in that case.
    /// </summary>
    [Reactive] private IEnumerable<MyConsignmentDetailsLiveTrackingViewModel>? _liveTrackingViewModel;

    [Reactive] private IEnumerable<MyConsignmentDetailsSubHeaderViewModel>? _subheadersViewModel;
    [Reactive] private IEnumerable<MyConsignmentDetailsRatingViewModel>? _ratingViewModel;
    [Reactive] private IEnumerable<MyConsignmentDetailsTrackingViewModel>? _trackingViewModel;
    [Reactive] private IEnumerable<MyConsignmentDetailsPushBannerViewModel>? _pushBannerViewModel;

    public MyConsignmentDetailsPageViewModel(IServiceProvider serviceProvider,
        MyConsignmentDetailsMessage consignmentDetailsMessage) : base(serviceProvider)
    {
        // A null message or a null key or id throws ArgumentNullException. An empty key is
        // allowed, and it sends LoadMailpieceDetails down the pre-reserved placeholder path.
        MailpieceKey = consignmentDetailsMessage?.MailpieceKey ??
                       throw new ArgumentNullException($"{nameof(MyConsignmentDetailsMessage)}.{nameof(MyConsignmentDetailsMessage.MailpieceKey)}");
        MailpieceId = consignmentDetailsMessage?.MailpieceId ??
                      throw new ArgumentNullException($"{nameof(MyConsignmentDetailsMessage)}.{nameof(MyConsignmentDetailsMessage.MailpieceId)}");

        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _model = serviceProvider.GetRequiredService<IMailpieceTrackingServiceModel>();
        _logger = serviceProvider.GetRequiredService<ILogger<MyConsignmentDetailsPageViewModel>>();
        _messenger = ServiceProvider.GetRequiredService<IMessenger>();

        // Commands initialisation

        LoadCommand = ReactiveCommand.CreateFromTask(LoadAsync).DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        RefreshCommand = ReactiveCommand.CreateFromTask(RefreshAsync).DisposeWith(SubscriptionDisposables);
        RefreshCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        UpdateLiveTrackingDataCommand = ReactiveCommand.Create<MailpieceStatus>(UpdateLiveTrackingData).DisposeWith(SubscriptionDisposables);
        UpdateLiveTrackingDataCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        UpdateDataCommand = ReactiveCommand.Create<MailpieceCompactDetail>(UpdateData).DisposeWith(SubscriptionDisposables);
        UpdateDataCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        ChangeDetailsVisibilityCommand = ReactiveCommand.Create<bool>(ChangeDetailsVibility).DisposeWith(SubscriptionDisposables);
        ChangeDetailsVisibilityCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        ChangeSubheaderStyleCommand = ReactiveCommand.Create<SubheaderStyle>(ChangeSubHeaderStyle).DisposeWith(SubscriptionDisposables);
        ChangeSubheaderStyleCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        ChangeRatingVisibilityCommand = ReactiveCommand.Create<bool>(ChangeRatingVisibility).DisposeWith(SubscriptionDisposables);
        ChangeRatingVisibilityCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        OnDisappearingCommand = ReactiveCommand.Create(OnDisappearing).DisposeWith(SubscriptionDisposables);
        OnDisappearingCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        OnAppearingCommand = ReactiveCommand.Create(OnAppearing).DisposeWith(SubscriptionDisposables);
        OnAppearingCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        BackCommand = ReactiveCommand.CreateFromTask(Back).DisposeWith(SubscriptionDisposables);
        BackCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        // Headers receive AppearedAndLoaded only once both flags are true, whichever comes first.
        // For example, appearing gives (true, false) and nothing happens; when loading finishes,
        // (true, true) flags every header. LoadAsync assigns HeadersViewModel before IsPageLoaded,
        // so the headers exist when this fires.
        this.WhenAnyValue(ispa => ispa.IsPageAppeared, ispl => ispl.IsPageLoaded, (ispa, ispl) => ispa && ispl).Subscribe(appearedAndLoaded =>
        {
            if (appearedAndLoaded && HeadersViewModel is not null)
            {
                foreach (var headerViewModel in HeadersViewModel)
                {
                    headerViewModel.AppearedAndLoaded = true;
                }
            }
        }).DisposeWith(SubscriptionDisposables);

        // Registered with this instance as the recipient, so NavigatedBack can remove every
        // registration in one call.
        _messenger.Register<object, SyncMessage>(this, (r, msg) =>
        {
            // A null SyncData counts as no match.
            if (msg.SyncData?.Equals("Consignment") ?? false)
            {
                // Synchronize with My Consignments page viewmodel
                IsRefreshRequested = true;
            }
        });

        _messenger.Register<object, BillingOnlineMessage>(this, (r, msg) =>
        {
            // Only billing messages for the "mys" service are handled; a null Service is ignored.
            if (msg.Service?.Equals("mys") ?? false)
            {
                HandleBillingOnlineMessage(msg);
            }
        });
    }

    protected override Task NavigatedBack()
    {
        // Removes the registrations so messages stop reaching this page after it is left.
        _messenger.UnregisterAll(this);
        return base.NavigatedBack();
    }

    private void OnDisappearing()
    {
        // ReactiveCommand.Execute returns a cold observable, so Subscribe is what actually runs
        // the child's command.
        LiveTrackingViewModel?.FirstOrDefault()?.OnViewDisappearingCommand.Execute().Subscribe();
    }

    private void OnAppearing()
    {
        LiveTrackingViewModel?.FirstOrDefault()?.OnViewAppearingCommand.Execute().Subscribe();
    }
    
    private void HandleBillingOnlineMessage(BillingOnlineMessage msg)
    {
        if (msg is null) return;

        if (msg.State == EBillingOnlineState.Finished)
        {
            // The refresh keeps the same header instances and only feeds them new data. After the
            // refresh emits, the code waits 250 ms and then shows the payment confirmation on the
            // first header.
            RefreshCommand.Execute().Subscribe(async _ =>
            {
                await Task.Delay(250);

                if (HeadersViewModel is not null)
                {
                    HeadersViewModel.First().IsPaymentConfirmationVisible = true;
                }
            });
        }
    }

    // INTERNAL

    private async Task LoadAsync()
    {
        // Order matters: the children are constructed from MailpieceDetail, so the details must be
        // fetched first. IsPageLoaded comes last so that the appeared-and-loaded subscription sees
        // the headers.
        await UpdateSessionStateAsync();
        await LoadMailpieceDetails();
        await LoadViewModels();
        IsPageLoaded = true;
    }

    private async Task RefreshAsync()
    {
        // LoadMailpieceDetails catches its own exceptions, so a failed fetch still reaches the
        // line that resets IsRefreshing.
        IsRefreshing = true;
        await RefreshData();
        IsRefreshing = false;

        // A pending sync request is sent only after fresh data is in place, and the flag is
        // cleared so that each request produces one message.
        if (IsRefreshRequested)
        {
            // Synchronize with My Consignments page viewmodel
            ServiceProvider.GetRequiredService<IMessenger>().Send(new SyncMessage("Consignment", SyncMessageOperation.Update));
            IsRefreshRequested = false;
        }
    }
    
    private void UpdateData(MailpieceCompactDetail newCompactDetail)
    {
        if (newCompactDetail is not null)
        {
            // Replacing the detail and refreshing the children happen together inside
            // Dispatcher.Dispatch. A null detail is ignored and leaves the current one shown.
            Dispatcher.Dispatch(() =>
            {
                MailpieceDetail = newCompactDetail;
                RefreshViewModels();
            });
        }
    }

    private void UpdateLiveTrackingData(MailpieceStatus newMailpieceStatus)
    {
        if (newMailpieceStatus is not null)
        {
            // Live-tracking status updates go only to the rating child; the other sections are not
            // touched.
            RatingViewModel?.FirstOrDefault()?.RefreshLiveTrackingDataCommand.Execute(newMailpieceStatus).Subscribe();
        }
    }

    private async Task RefreshData()
    {
        // Unlike LoadAsync, this does not recreate the children. After a failed fetch,
        // MailpieceDetail is null and that null is what the children receive.
        await LoadMailpieceDetails();
        RefreshViewModels();
    }

    private async Task Back()
    {
        await NavigateBack();
    }

    private void RefreshViewModels()
    {
        HeadersViewModel?.FirstOrDefault()?.RefreshDataCommand.Execute(MailpieceDetail).Subscribe();
        // The customs section only ever receives the first billing item, or null when there are
        // none.
        CustomsSmartViewModel?.FirstOrDefault()?.RefreshDataCommand.Execute(MailpieceDetail?.BillingItems?.FirstOrDefault()).Subscribe();
        InformationViewModel?.FirstOrDefault()?.RefreshDataCommand.Execute(MailpieceDetail).Subscribe();
        SubheadersViewModel?.FirstOrDefault()?.RefreshDataCommand.Execute(MailpieceDetail).Subscribe();
        RatingViewModel?.FirstOrDefault()?.RefreshMysDataCommand.Execute(MailpieceDetail).Subscribe();
        TrackingViewModel?.FirstOrDefault()?.RefreshDataCommand.Execute(MailpieceDetail).Subscribe();
    }

    private async Task UpdateSessionStateAsync()
    {
        IsUserLoggedIn = await _appStateService.IsUserSignedIn();
    }

    private async Task LoadViewModels()
    {
        // Headers
        
        HeadersViewModel = new List<MyConsignmentDetailsHeaderViewModel>
        {
            new MyConsignmentDetailsHeaderViewModel(ServiceProvider, MailpieceDetail)
        };
        
        // Barcode was unknown until getting successfully the detail from the tracking service
        
        CustomsSmartViewModel = new List<MyConsignmentDetailsCustomsSmartViewModel>
        {
            new MyConsignmentDetailsCustomsSmartViewModel(ServiceProvider, MailpieceDetail?.MailpieceKey ?? string.Empty, MailpieceDetail?.BillingItems?.FirstOrDefault(), AdditionalAnalyticsData)
        };
        
        // Each child receives the same MailpieceDetail instance, which may be null if the fetch
        // failed.
        InformationViewModel = new List<MyConsignmentDetailsInformationViewModel>
        {
            new MyConsignmentDetailsInformationViewModel(ServiceProvider, MailpieceDetail)
        };
        
        // Subheader (the information about the recipient, if it is Redy To Pickup)
        
        var subheaderViewModel = new MyConsignmentDetailsSubHeaderViewModel(ServiceProvider, MailpieceDetail, AdditionalAnalyticsData);
        // The subheader can ask for a synchronization; the handler only marks IsRefreshRequested.
        subheaderViewModel.RefreshRequested += SubheaderViewModel_RefreshRequested;
        SubheadersViewModel = new List<MyConsignmentDetailsSubHeaderViewModel>
        {
            subheaderViewModel
        };
        
        TrackingViewModel = new List<MyConsignmentDetailsTrackingViewModel>
        {
            new MyConsignmentDetailsTrackingViewModel(ServiceProvider, MailpieceDetail)
        };

        PushBannerViewModel = new List<MyConsignmentDetailsPushBannerViewModel>
        {
            new MyConsignmentDetailsPushBannerViewModel(ServiceProvider)
        };
        
        var ratingViewModel = new MyConsignmentDetailsRatingViewModel(ServiceProvider, MailpieceDetail, false);
        
        RatingViewModel = new List<MyConsignmentDetailsRatingViewModel>
        {
            ratingViewModel
        };
        
        // From's date, taken in its own offset, is compared with today's UTC date. If delivery is
        // expected on another day, live tracking is skipped. For example, an expected delivery two
        // days ahead returns here and leaves LiveTrackingViewModel unset. An unknown expected date
        // does not skip this step.
        if (MailpieceDetail?.Status?.ExpectedDelivery?.From is not null && MailpieceDetail.Status.ExpectedDelivery.From.Value.Date != DateTimeOffset.UtcNow.Date)
            return;
    
        // Delivered mailpieces get no live tracking either.
        if (MailpieceDetail?.Status?.Status == TrackingMailpieceStatus.Delivered)
            return;

        // Passing this as the parent lets the child call back into this view model through
        // IMyConsignmentLiveTrackingParentViewModel.
        var liveTrackingViewModel = new MyConsignmentDetailsLiveTrackingViewModel(ServiceProvider,
            MailpieceKey, MailpieceId, Zip, this);

        LiveTrackingViewModel = new List<MyConsignmentDetailsLiveTrackingViewModel>
        {
            liveTrackingViewModel
        };

        // LoadAsync waits for this, so IsPageLoaded stays false until live tracking has loaded.
        await liveTrackingViewModel.WaitUntilLoaded();
    }

    private async Task LoadMailpieceDetails()
    {
        try
        {
            // A non-blank key fetches real details. A blank key builds a pre-reserved placeholder
            // keyed by MailpieceId.
            if (!string.IsNullOrWhiteSpace(MailpieceKey))
            {
                MailpieceDetail = await _model.GetMailpieceCompactDetailAsync(MailpieceKey);
                // The check is true for one badge or more. Every badge except the last gets a
                // separator, so with three badges the first two are marked and with one badge none
                // is.
                var badgesContainsMoreThanOne = MailpieceDetail?.Badges?.Any() ?? false;
                
                if (badgesContainsMoreThanOne)
                {
                    MailpieceDetail.Badges.SkipLast(1).ForEach(badge => { badge.ShowSeparator = true;});
                }
            }
            else
            {
                // The placeholder shows the id as its summary, a translated pre-reserved badge,
                // PreReserved status and the NotFound tag.
                MailpieceDetail = new MailpieceCompactDetail
                {
                    MailpieceId = MailpieceId,
                    SummaryDescription = MailpieceId,
                    Badges = new List<Badge>
                    {
                        new Badge
                        {
                            Title = TranslationService.Translate("MyConsignmentsListPreReservedBadgeTitle")
                        }
                    },
                    Status = new MailpieceCompactStatus
                    {
                        Status = TrackingMailpieceStatus.PreReserved
                    },
                    Tags = new List<MailpieceTag>
                    {
                        MailpieceTag.NotFound
                    }
                };
                
                // A non-blank description returned for the id replaces both the personal and the
                // summary description; otherwise the id stays as the summary.
                var result = await _model.GetMailpieceDescriptionByIdAsync(MailpieceDetail.MailpieceId);
                
                MailpieceDescriptionPayload? payload = result;
                
                if (!string.IsNullOrWhiteSpace(payload?.Description))
                {
                    MailpieceDetail.PersonalDescription = payload.Description;
                    MailpieceDetail.SummaryDescription = payload.Description;
                }
            }
            
            Zip = MailpieceDetail?.DeliveryAddress?.Details?.ZipCode;
            // This branch reports an error only when the fetch returned null.
            IsLoadedError = MailpieceDetail is null;
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, $"Error while trying to fetch {nameof(MailpieceCompactDetail)}");
            MailpieceDetail = null;
            IsLoadedError = true;
            // The auth flag is true only for a Refit ApiException with status 401 or 403. Any
            // other exception sets it to false.
            IsLoadedWithAuthError = ex is ApiException { StatusCode: HttpStatusCode.Unauthorized or HttpStatusCode.Forbidden };
        }
    }
    
    /// <summary>
    /// The sender and the string payload are ignored.
    /// </summary>
    private void SubheaderViewModel_RefreshRequested(object? sender, string e)
    {
        IsRefreshRequested = true;
    }

    // View tracking

    private void ChangeDetailsVibility(bool isVisible)
    {
        ShowConsignmentDetails = isVisible;
    }

    private void ChangeSubHeaderStyle(SubheaderStyle subheaderStyle)
    {
        // One style change toggles the subheader's visibility, restyles the subheader child and
        // tells the rating child whether to use the white live-tracking design.
        IsSubHeaderVisible = subheaderStyle.IsVisible;
        SubheadersViewModel?.FirstOrDefault()?.ChangeSubheaderStyleCommand.Execute(subheaderStyle).Subscribe();
        RatingViewModel?.FirstOrDefault()?.UseLiveTrackingDesignCommand.Execute(subheaderStyle.UseWhiteDesign).Subscribe();
    }

    private void ChangeRatingVisibility(bool isVisible)
    {
        IsRatingVisible = isVisible;
    }

    // COMMANDS

    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _refreshCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _onDisappearingCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _onAppearingCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _backCommand;
    [Reactive] private ReactiveCommand<MailpieceCompactDetail, Unit> _updateDataCommand;
    [Reactive] private ReactiveCommand<MailpieceStatus, Unit> _updateLiveTrackingDataCommand;
    [Reactive] private ReactiveCommand<bool, Unit> _changeDetailsVisibilityCommand;
    [Reactive] private ReactiveCommand<SubheaderStyle, Unit> _changeSubheaderStyleCommand;
    [Reactive] private ReactiveCommand<bool, Unit> _changeRatingVisibilityCommand;
}
