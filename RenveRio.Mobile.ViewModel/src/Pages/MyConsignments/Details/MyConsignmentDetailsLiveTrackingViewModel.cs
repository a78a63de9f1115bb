/*
 * Drives a consignment details page that shows live tracking of a mailpiece on a map, with the
 * regular mailpiece details as a fallback. Load must run first: it checks sign-in, fetches the
 * live status once, wires the details-visibility subscriptions, fits the map and finally raises
 * IsPageLoaded, which WaitUntilLoaded waits on. Two timers then alternate. While the live status
 * is not an end state, the live tracking service is polled. Once it is, polling switches to the
 * Mys compact-detail service until that service reports a matching status. Each result is pushed
 * to the parent view model through commands the parent hands in, and the appearing and
 * disappearing handlers pause and resume whichever timer is active.
 */
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Services.LiveTracking.Dto;
using RenveRio.Mobile.Business.Services.LiveTracking.Dto.Enum;
using RenveRio.Mobile.Business.Services.LiveTracking.Enum;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;
using System.Net;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Devices.Sensors;
using Microsoft.Maui.Maps;
using Microsoft.Maui.Accessibility;
using MailpieceStatus = RenveRio.Mobile.Business.Services.LiveTracking.Dto.MailpieceStatus;
using MysMailpieceStatus = RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto.MailpieceStatus;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;


public partial class MyConsignmentDetailsLiveTrackingViewModel : BaseViewModel
{
    public string MailpieceId { get; set; }
    public string Zip { get; set; }

    [Reactive] private bool _showLiveTrackingView;

    [Reactive] private bool _isScreenReaderEnabled;

    [Reactive] private TrackingStatus _liveTrackingStatus;

    [Reactive] private bool _showDetails;

    [Reactive] private bool _isDetailsTabSelected ;

    [Reactive] private string _errorTitle;

    [Reactive] private string _errorSubtitle;

    [Reactive] private bool _showError;

    [Reactive] private string _title;

    [Reactive] private string _statusText;

    /// <summary>
    /// Starting region shown until UpdateMapSpan replaces it with a span fitted to the pins.
    /// </summary>
    [Reactive] private MapSpan _mapRegion = MapSpan.FromCenterAndRadius(new Location(46.8234452, 8.244551), Distance.FromKilometers(180));

    [Reactive] private bool _isMapReady;

    [Reactive] private bool _isPageLoaded;

    [Reactive] private bool _isRatingVisible;

    [Reactive] private string _liveTrackingCarrierIconSource;

    [Reactive] private string _liveTrackingCarrierImageSource;

    [Reactive] private string _liveTrackingMyLocationImageSource;

    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;

    [Reactive] private ReactiveCommand<Unit, Unit> _mapReadyCommand;

    [Reactive] private ReactiveCommand<Unit, Unit> _onDetailsAppearingCommand;

    [Reactive] private ReactiveCommand<Unit, Unit> _onDetailsDisappearingCommand;

    [Reactive] private ReactiveCommand<Unit, Unit> _refreshLiveDataCommand;

    [Reactive] private ReactiveCommand<Unit, Unit> _refreshMysDataCommand;

    [Reactive] private ReactiveCommand<IEnumerable<Location>, Unit> _updateMapSpanCommand;

    [Reactive] private ReactiveCommand<Unit, Unit> _refreshDataCommand;

    [Reactive] private ReactiveCommand<Unit, Unit> _onViewDisappearingCommand;

    [Reactive] private ReactiveCommand<Unit, Unit> _onViewAppearingCommand;

    [Reactive] private ReactiveCommand<Unit, Unit> _openRatingCommand;

    [Reactive] private ReactiveCommand<Unit, Unit> _changeLiveTrackingIconsCommand;

    [Reactive] private MailpieceStatus _mailpieceStatus;

    [Reactive] private Location _carrierLocation;

    [Reactive] private Location _destinationLocation;

    /// <summary>
    /// Key used only for the Mys compact-detail request, while MailpieceId is used for the live
    /// tracking and rating calls.
    /// </summary>
    private readonly string MailpieceKey;
    /// <summary>
    /// These flags record which timer should run, so OnViewAppearing can restart it after
    /// OnViewDisappearing disposed both. Live polling starts out enabled and Mys polling disabled.
    /// </summary>
    private bool IsUpdateMysEnabled;
    /// <summary>
    /// Set only by Load. RefreshLiveTrackingData does nothing while this is false.
    /// </summary>
    private bool IsUserLoggedIn;
    private bool IsUpdateLiveTrackingEnabled = true;

    /// <summary>
    /// Last text announced to the screen reader, kept so an unchanged title and status are not
    /// announced again on every poll.
    /// </summary>
    private string _semanticText;
    private readonly TimeSpan _refreshLiveTrackingPoll;
    private readonly TimeSpan _refreshMysPoll;

    private List<LiveTrackingIcons> _liveTrackingIconsList;
    private LiveTrackingIcons _selectedLiveTrackingIcon;

    /// <summary>
    /// Active timer subscriptions. Null means no timer is running, and the Create methods rely on
    /// that to avoid starting a second timer.
    /// </summary>
    private IDisposable UpdateLiveTrackingDataInterval { get; set; }

    private IDisposable UpdateMysDataInterval { get; set; }

    /// <summary>
    /// Setting a different value swaps the three image sources through
    /// OnSelectedLiveTrackingIconChanged. Assigning the same value does nothing.
    /// </summary>
    private LiveTrackingIcons SelectedLiveTrackingIcon
    {
        get => _selectedLiveTrackingIcon;
        set
        {
            if (_selectedLiveTrackingIcon != value)
            {
                _selectedLiveTrackingIcon = value;
                OnSelectedLiveTrackingIconChanged();
            }
        }
    }

    /// <summary>
    /// The fitted radius is multiplied by this, so the span reaches 20 % beyond the farthest pin.
    /// </summary>
    public static readonly double MapSpanPadding = 1.2;

    /// <summary>
    /// Lower bound for the fitted radius. One pin, or pins very close together, still give a 100 m
    /// × 1.2 = 120 m radius.
    /// </summary>
    public static readonly double MinMapDistanceInMeters = 100;

    /// <summary>
    /// Sphere radius used by the distance formula in CalcDistanceInKm.
    /// </summary>
    private static readonly double EarthRadiusInKilometers = 6367;

    private readonly ILiveTrackingServiceModel _liveTrackingModel;
    private readonly IMailpieceTrackingServiceModel _mailpieceTrackingModel;

    private readonly IRemoteConfig _remoteConfig;
    private readonly ISettingsService _settingsService;
    private readonly IAppStateService _appStateService;
    private readonly IDeviceInfo _deviceInfo;
    private readonly IPlatformFeatures _platformFeatures;
    private readonly ILogger<MyConsignmentDetailsLiveTrackingViewModel> _logger;
    /// <summary>
    /// Commands owned by the parent view model. Every call below does Execute(...).Subscribe(),
    /// because a ReactiveCommand's Execute observable does nothing until it is subscribed.
    /// </summary>
    private readonly ReactiveCommand<MailpieceCompactDetail, Unit> RefreshMysDataFromParentCommand;
    private readonly ReactiveCommand<MailpieceStatus, Unit> RefreshLiveTrackingDataFromParentCommand;
    private readonly ReactiveCommand<bool, Unit> ChangeDetailsVisibilityFromParentCommand;
    private readonly ReactiveCommand<SubheaderStyle, Unit> ChangeSubheaderStyleFromParentCommand;

    public MyConsignmentDetailsLiveTrackingViewModel(
        IServiceProvider serviceProvider,
        string mailpieceKey,
        string mailpieceId,
        string zip,
        IMyConsignmentLiveTrackingParentViewModel parentViewModel) : base(serviceProvider)
    {
        MailpieceKey = mailpieceKey;
        MailpieceId = mailpieceId;
        Zip = zip;
        RefreshMysDataFromParentCommand = parentViewModel.UpdateDataCommand;
        RefreshLiveTrackingDataFromParentCommand = parentViewModel.UpdateLiveTrackingDataCommand;
        ChangeDetailsVisibilityFromParentCommand = parentViewModel.ChangeDetailsVisibilityCommand;
        ChangeSubheaderStyleFromParentCommand = parentViewModel.ChangeSubheaderStyleCommand;
        // All dependencies are resolved here, so a missing registration throws during construction
        // rather than later during polling.
        _liveTrackingModel = serviceProvider.GetRequiredService<ILiveTrackingServiceModel>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _mailpieceTrackingModel = serviceProvider.GetRequiredService<IMailpieceTrackingServiceModel>();
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
        _platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();
        _logger = serviceProvider.GetRequiredService<ILogger<MyConsignmentDetailsLiveTrackingViewModel>>();
        // The explicit default setup after this assignment fills the image sources even when the
        // setter sees no change. SetupLiveTrackingIconsList may then switch to the Christmas set.
        SelectedLiveTrackingIcon = LiveTrackingIcons.DEFAULT;
        SetupDefaultLiveTrackingIcons();
        SetupLiveTrackingIconsList();
        LoadCommand = ReactiveCommand.CreateFromTask(Load)
            .DisposeWith(SubscriptionDisposables);
        // Each command's ThrownExceptions is routed to HandleExceptionAsync. Without a subscriber,
        // ReactiveUI would send the command's errors to its default exception handler.
        LoadCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        OnDetailsAppearingCommand = ReactiveCommand.Create(() => OnDetailsStateChanged(true))
            .DisposeWith(SubscriptionDisposables);
        OnDetailsAppearingCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        OnDetailsDisappearingCommand = ReactiveCommand.Create(() => OnDetailsStateChanged(false))
            .DisposeWith(SubscriptionDisposables);
        OnDetailsDisappearingCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        MapReadyCommand = ReactiveCommand.CreateFromTask(MapReady)
            .DisposeWith(SubscriptionDisposables);
        MapReadyCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        RefreshLiveDataCommand = ReactiveCommand.CreateFromTask(RefreshLiveTrackingData)
            .DisposeWith(SubscriptionDisposables);
        RefreshLiveDataCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        RefreshMysDataCommand = ReactiveCommand.CreateFromTask(RefreshMysData)
            .DisposeWith(SubscriptionDisposables);
        RefreshMysDataCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        UpdateMapSpanCommand = ReactiveCommand.Create<IEnumerable<Location>>(UpdateMapSpan)
            .DisposeWith(SubscriptionDisposables);
        UpdateMapSpanCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        // Runs the same live refresh as RefreshLiveDataCommand, so either binding triggers one
        // live-tracking fetch.
        RefreshDataCommand = ReactiveCommand.CreateFromTask(RefreshLiveTrackingData)
            .DisposeWith(SubscriptionDisposables);
        RefreshDataCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        OnViewDisappearingCommand = ReactiveCommand.Create(OnViewDisappearing)
            .DisposeWith(SubscriptionDisposables);
        OnViewDisappearingCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        OnViewAppearingCommand = ReactiveCommand.Create(OnViewAppearing)
            .DisposeWith(SubscriptionDisposables);
        OnViewAppearingCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        OpenRatingCommand = ReactiveCommand.CreateFromTask(OpenRating)
            .DisposeWith(SubscriptionDisposables);
        OpenRatingCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        ChangeLiveTrackingIconsCommand = ReactiveCommand.Create(ChangeLiveTrackingIcon)
            .DisposeWith(SubscriptionDisposables);
        ChangeLiveTrackingIconsCommand.ThrownExceptions
            .Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        // Read once here and re-read on every successful live update, since the screen reader can
        // be switched on while the page is open.
        IsScreenReaderEnabled = _platformFeatures.IsScreenReaderEnabled();

        // Mock mode uses fixed 2 s live and 10 s Mys intervals. Otherwise both intervals come from
        // remote config in seconds.
        if (_settingsService.IsDeveloperLiveTrackingMockModeEnabled)
        {
            _refreshLiveTrackingPoll = TimeSpan.FromSeconds(2);
            _refreshMysPoll = TimeSpan.FromSeconds(10);
        }
        else
        {
            _refreshLiveTrackingPoll = TimeSpan.FromSeconds(_remoteConfig.GetAppConfig().LiveTrackingPollingSeconds);
            _refreshMysPoll = TimeSpan.FromSeconds(_remoteConfig.GetAppConfig().MysPollingSeconds);
        }
    }

    /// <summary>
    /// Returns a task that completes once IsPageLoaded is true. WhenAnyValue emits the current
    /// value on subscription, so after Load has finished the task completes at once.
    /// </summary>
    public Task WaitUntilLoaded()
    {
        var tcs = new TaskCompletionSource();

        this.WhenAnyValue(x => x.IsPageLoaded)
            .Where(x => x)
            .Subscribe(_ => tcs.SetResult());

        return tcs.Task;
    }

    /// <summary>
    /// Resumes polling after OnViewDisappearing. Live polling restarts only after MapReady has run.
    /// Mys polling restarts only while live polling is off, so at most one of the two timers is
    /// started here.
    /// </summary>
    private void OnViewAppearing()
    {
        if (IsMapReady &&
            IsUpdateLiveTrackingEnabled)
        {
            CreateLiveTrackingUpdateInterval();
        }

        if (IsUpdateMysEnabled &&
            !IsUpdateLiveTrackingEnabled)
        {
            CreateMysUpdateInterval();
        }
    }

    /// <summary>
    /// DEFAULT is always in the list. CHRISTMAS is added only when today's UTC date lies within the
    /// configured start and end dates, both inclusive.
    /// </summary>
    private void SetupLiveTrackingIconsList()
    {
        _liveTrackingIconsList = new List<LiveTrackingIcons>()
        {
            LiveTrackingIcons.DEFAULT
        };

        var appConfig = _remoteConfig.GetAppConfig();

        // An unparsable or missing date gives null. A comparison against a null DateOnly? is
        // false, so the Christmas set is then never offered.
        DateOnly? christmasIconStart =
            DateOnly.TryParseExact(appConfig.LiveTrackingChristmasImagesStartyyyyMMdd, "yyyyMMdd", out var cis)
                ? cis
                : null;

        DateOnly? christmasIconEnd =
            DateOnly.TryParseExact(appConfig.LiveTrackingChristmasImagesEndyyyyMMdd, "yyyyMMdd", out var cie)
                ? cie
                : null;

        var currentSet = LiveTrackingIcons.DEFAULT;

        if (christmasIconStart <= DateOnly.FromDateTime(DateTimeProvider.UtcNow))
        {
            if (DateOnly.FromDateTime(DateTimeProvider.UtcNow) <= christmasIconEnd)
            {
                _liveTrackingIconsList.Add(LiveTrackingIcons.CHRISTMAS);

                // The stored preference is honoured only inside the window. Outside it the
                // selection falls back to DEFAULT, and the preference is left untouched.
                if (_settingsService.IsLiveTrackingChristmasIconsPreferred)
                {
                    currentSet = LiveTrackingIcons.CHRISTMAS;
                }
            }
        }

        SelectedLiveTrackingIcon = currentSet;
    }

    /// <summary>
    /// Cycles through the available icon sets, wrapping at the end. With [DEFAULT, CHRISTMAS],
    /// DEFAULT at index 0 becomes CHRISTMAS and the preference is stored as true. From CHRISTMAS,
    /// index 2 is past the end, so it wraps to DEFAULT and the preference is cleared. With only
    /// DEFAULT available, the selection stays the same.
    /// </summary>
    private void ChangeLiveTrackingIcon()
    {
        HapticFeedback.Perform(HapticFeedbackType.Click);
        SetLiveTrackingIconPreferredSetting(SelectedLiveTrackingIcon, false);
        int currentIndex = _liveTrackingIconsList.IndexOf(SelectedLiveTrackingIcon);
        int nextIndex = currentIndex + 1;
        SelectedLiveTrackingIcon = _liveTrackingIconsList.Count > nextIndex ? _liveTrackingIconsList[nextIndex] : _liveTrackingIconsList[0];
        SetLiveTrackingIconPreferredSetting(SelectedLiveTrackingIcon, true);
    }

    /// <summary>
    /// Only the Christmas set has a persisted preference, so calls with DEFAULT change nothing.
    /// </summary>
    private void SetLiveTrackingIconPreferredSetting(LiveTrackingIcons icon, bool value)
    {
        if (icon == LiveTrackingIcons.CHRISTMAS)
        {
            _settingsService.IsLiveTrackingChristmasIconsPreferred = value;
        }
    }

    private void OnSelectedLiveTrackingIconChanged()
    {
        switch (SelectedLiveTrackingIcon)
        {
            case LiveTrackingIcons.DEFAULT:
                SetupDefaultLiveTrackingIcons();
                break;
            case LiveTrackingIcons.CHRISTMAS:
                SetupChristmasLiveTrackingIcons();
                break;
            default:
                break;
        }
    }

    private void SetupDefaultLiveTrackingIcons()
    {
        LiveTrackingCarrierIconSource = "livetracking_carrier_icon";
        LiveTrackingMyLocationImageSource = "mapmarker_livetracking_mylocation";
        LiveTrackingCarrierImageSource = "mapmarker_livetracking_carrier";
    }

    private void SetupChristmasLiveTrackingIcons()
    {
        LiveTrackingCarrierIconSource = "livetracking_carrier_icon_christmas";
        LiveTrackingCarrierImageSource = "mapmarker_livetracking_carrier_christmas";
        LiveTrackingMyLocationImageSource = "mapmarker_livetracking_mylocation_christmas";
    }

    /// <summary>
    /// Signed-out users get no fetch and no timers: the live view is hidden and the details are
    /// shown. IsPageLoaded is set on both paths, but if anything throws first, it stays false and
    /// the error goes to HandleExceptionAsync.
    /// </summary>
    private async Task Load()
    {
        IsUserLoggedIn = await _appStateService.IsUserSignedIn();

        if (IsUserLoggedIn)
        {
            IsRatingVisible = _remoteConfig.IsFeatureEnabled(EFeatureIdentifier.LiveTrackingRating);

            // This first fetch also starts the matching timer through HandleMatchingIntervalState.
            await RefreshLiveTrackingData();

            // WhenAnyValue emits immediately, so SetDetailsVisibility runs once per subscription
            // right away. It runs again whenever status, tab selection or error state changes.
            this.WhenAnyValue(x => x.LiveTrackingStatus)
                .Subscribe(_ => SetDetailsVisibility())
                .DisposeWith(SubscriptionDisposables);

            this.WhenAnyValue(x => x.IsDetailsTabSelected)
                .Subscribe(_ => SetDetailsVisibility())
                .DisposeWith(SubscriptionDisposables);

            this.WhenAnyValue(x => x.ShowError)
                .Subscribe(_ => SetDetailsVisibility())
                .DisposeWith(SubscriptionDisposables);

            this.WhenAnyValue(x => x.ShowDetails)
                .Subscribe(_ => ChangeDetailsVisibilityFromParentCommand.Execute(ShowDetails).Subscribe());

            // ObservableForProperty skips the current value, so the parent receives a new
            // subheader style only when ShowLiveTrackingView actually changes here.
            // UpdateDataBasedOnStatus sends one on each successful update.
            this.ObservableForProperty(x => x.ShowLiveTrackingView)
                .Subscribe(_ => ChangeSubheaderStyleFromParentCommand.Execute(GetSubheaderStyle()).Subscribe());

            await MapReady();
        }
        else
        {
            ShowLiveTrackingView = false;
            ShowDetails = true;
        }

        IsPageLoaded = true;
    }

    /// <summary>
    /// White design follows ShowLiveTrackingView. The subheader is visible only for PICKED_UP,
    /// DELIVERED, PRE_TRANSIT and ERROR.
    /// </summary>
    private SubheaderStyle GetSubheaderStyle()
    {
        return new SubheaderStyle
        {
            UseWhiteDesign = ShowLiveTrackingView,
            IsVisible = LiveTrackingStatus.IsOneOf(TrackingStatus.PICKED_UP,
                TrackingStatus.DELIVERED, TrackingStatus.PRE_TRANSIT, TrackingStatus.ERROR),
            Title = Title,
            Subtitle = StatusText
        };
    }

    /// <summary>
    /// End states stop live polling and start Mys polling, and other states do the reverse. After a
    /// DELIVERED status, the live timer is disposed and a Mys timer is created that fires at once.
    /// </summary>
    private void HandleMatchingIntervalState(TrackingStatus status)
    {
        var isStatusInEndState = IsStatusInEndState(status);
        ChangeLiveTrackingIntervalState(!isStatusInEndState);
        ChangeMysIntervalState(isStatusInEndState);
    }

    private void ChangeMysIntervalState(bool isEnabled)
    {
        // The flag is stored before the timer changes so OnViewAppearing can restore this state
        // later.
        IsUpdateMysEnabled = isEnabled;

        if (IsUpdateMysEnabled)
        {
            CreateMysUpdateInterval();
        }
        else
        {
            // Nulling after disposing lets CreateMysUpdateInterval build a fresh timer when
            // polling is re-enabled.
            UpdateMysDataInterval?.Dispose();
            UpdateMysDataInterval = null;
        }
    }

    private void ChangeLiveTrackingIntervalState(bool isEnabled)
    {
        IsUpdateLiveTrackingEnabled = isEnabled;

        if (IsUpdateLiveTrackingEnabled)
        {
            CreateLiveTrackingUpdateInterval();
        }
        else
        {
            UpdateLiveTrackingDataInterval?.Dispose();
            UpdateLiveTrackingDataInterval = null;
        }
    }

    /// <summary>
    /// Disposes both timers but keeps the enabled flags, so OnViewAppearing resumes exactly the
    /// polling that was active.
    /// </summary>
    private void OnViewDisappearing()
    {
        UpdateLiveTrackingDataInterval?.Dispose();
        UpdateLiveTrackingDataInterval = null;
        UpdateMysDataInterval?.Dispose();
        UpdateMysDataInterval = null;
    }

    private void CreateLiveTrackingUpdateInterval()
    {
        if (UpdateLiveTrackingDataInterval == null)
        {
            // The first tick comes one period after creation, not immediately, and then every
            // period. InvokeCommand runs the command only when it can execute, so ticks that
            // arrive while a refresh is still running are dropped.
            UpdateLiveTrackingDataInterval = Observable.Timer(_refreshLiveTrackingPoll, _refreshLiveTrackingPoll)
                .Select(_ => Unit.Default)
                .InvokeCommand(this, x => x.RefreshLiveDataCommand)
                .DisposeWith(SubscriptionDisposables);
        }
    }

    private void CreateMysUpdateInterval()
    {
        if (UpdateMysDataInterval == null)
        {
            // TimeSpan.Zero makes the first Mys fetch happen right away, then once per configured
            // period.
            UpdateMysDataInterval = Observable.Timer(TimeSpan.Zero, _refreshMysPoll)
                .Select(_ => Unit.Default)
                .InvokeCommand(this, x => x.RefreshMysDataCommand)
                .DisposeWith(SubscriptionDisposables);
        }
    }

    /// <summary>
    /// Changing IsDetailsTabSelected re-evaluates ShowDetails through the subscription set up in
    /// Load.
    /// </summary>
    private void OnDetailsStateChanged(bool isVisible)
    {
        IsDetailsTabSelected = isVisible;
    }

    /// <summary>
    /// Waits 2.5 s on Android and 0.55 s elsewhere, then creates the pins and fits the map to them.
    /// With neither pin available, the initial region stays. IsMapReady is set last, which allows
    /// OnViewAppearing to restart live polling.
    /// </summary>
    private async Task MapReady()
    {
        await Task.Delay(_deviceInfo.Platform == DevicePlatform.Android ? 2500 : 550);
        CreatePinsIfNotExists();
        var positions = Enumerable.Empty<Location>().ToList();

        if (CarrierLocation != null)
        {
            positions.Add(CarrierLocation);
        }

        if (DestinationLocation != null)
        {
            positions.Add(DestinationLocation);
        }

        if (positions.Any())
        {
            UpdateMapSpan(positions);
        }

        IsMapReady = true;
    }

    /// <summary>
    /// Sets each location from the current MailpieceStatus only while it is still null, so later
    /// status updates do not move a pin through this method.
    /// </summary>
    public void CreatePinsIfNotExists()
    {
        if (MailpieceStatus?.CurrentPosition != null && CarrierLocation == null)
        {
            CarrierLocation = new Location(
                MailpieceStatus.CurrentPosition.Latitude,
                MailpieceStatus.CurrentPosition.Longitude);
        }

        if (MailpieceStatus?.Destination != null && DestinationLocation == null)
        {
            DestinationLocation = new Location(
                MailpieceStatus.Destination.Latitude,
                MailpieceStatus.Destination.Longitude);
        }
    }

    /// <summary>
    /// The timer fires off the UI thread, so property changes here are dispatched. An isolated
    /// circuit simply skips this tick and the next tick tries again. API errors are logged and
    /// shown as the generic updating error. Other exceptions reach ThrownExceptions.
    /// </summary>
    private async Task RefreshMysData()
    {
        try
        {
            var newDetails = await _mailpieceTrackingModel.GetMailpieceCompactDetailAsync(MailpieceKey);
            // The parent receives every result, even when polling continues.
            RefreshMysDataFromParentCommand.Execute(newDetails).Subscribe();

            // Mys polling stops only when the Mys status agrees with the live end state: NewPosted
            // with PRE_TRANSIT, or Delivered with DELIVERED. An ERROR live status stops it
            // regardless. For example, a DELIVERED live status while Mys reports anything other
            // than Delivered keeps polling every period.
            if ((TrackingStatus.PRE_TRANSIT.Equals(LiveTrackingStatus)
                 && MysMailpieceStatus.NewPosted.Equals(newDetails?.Status?.Status))
                || (TrackingStatus.DELIVERED.Equals(LiveTrackingStatus)
                    && MysMailpieceStatus.Delivered.Equals(newDetails?.Status?.Status))
                || TrackingStatus.ERROR.Equals(LiveTrackingStatus))
            {
                Dispatcher.Dispatch(() =>
                {
                    ChangeMysIntervalState(false);
                    // From here on the title and subtitle come from the Mys detail, with empty
                    // text when it has none.
                    Title = newDetails?.Status?.Title ?? string.Empty;
                    StatusText = newDetails?.Status?.Subtitle ?? string.Empty;
                });
            }
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            // Just don't update until recover is possible
        }
        catch (Refit.ApiException exception)
        {
            _logger.LogError("Error while getting mailpiece compact detail for livetracking: " + exception.Message);
            HandleError();
        }
    }

    /// <summary>
    /// A successful fetch updates the UI, switches timers according to the new status and forwards
    /// the status to the parent. Unauthorized and NotFound responses are turned into a NoMatch
    /// status, so HandleError decides from the last known status whether to hide the view or show
    /// the unknown-error text. Any other API error shows the generic updating error.
    /// </summary>
    private async Task RefreshLiveTrackingData()
    {
        if (IsUserLoggedIn)
        {
            try
            {
                var status = await _liveTrackingModel.GetMailpieceStatus(MailpieceId);
                UpdateValues(status);
                HandleMatchingIntervalState(status.TrackingStatus);
                RefreshLiveTrackingDataFromParentCommand.Execute(status).Subscribe();
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                // Just don't update until recover is possible
            }
            catch (Refit.ApiException e)
            {
                _logger.LogError("Error while getting livetracking data: " + e.Message);
                MailpieceStatus? dataFilteredStatus = null;
                if (e.StatusCode == HttpStatusCode.Unauthorized || e.StatusCode == HttpStatusCode.NotFound)
                {
                    dataFilteredStatus = new MailpieceStatus
                    {
                        LiveTrackingUnavailableReason = LiveTrackingUnavailableReason.NoMatch
                    };
                }

                HandleError(dataFilteredStatus);
            }
        }
    }

    /// <summary>
    /// Dispatched to the UI thread. MailpieceStatus is assigned after the derived fields, so the
    /// pins created later in MapReady read the newest status.
    /// </summary>
    private void UpdateValues(MailpieceStatus status)
    {
        Dispatcher.Dispatch(() =>
        {
            UpdateDataBasedOnStatus(status);
            MailpieceStatus = status;
        });
    }

    private void UpdateDataBasedOnStatus(MailpieceStatus status)
    {
        // A status carrying info text, or NO_LOCATION, is treated as an error. It returns before
        // LiveTrackingStatus and the texts are updated, so they keep their previous values.
        if (!string.IsNullOrWhiteSpace(status.DisplayTexts?.Info)
            || TrackingStatus.NO_LOCATION.Equals(status.TrackingStatus))
        {
            HandleError(status);
            return;
        }

        Tracker.TrackEvent("view_content", "refresh", "livetracking-refreshed", "livetracking-refreshed", "my_consignments_livetracking");

        ShowLiveTrackingView = true;
        ShowError = false;
        IsScreenReaderEnabled = _platformFeatures.IsScreenReaderEnabled();

        // Compared before LiveTrackingStatus is overwritten, so the details visibility is
        // recalculated only on a real status change, or on every update while a screen reader is
        // active.
        var detailsTabNeedsUpdate = !status.TrackingStatus.Equals(LiveTrackingStatus);
        LiveTrackingStatus = status.TrackingStatus;
        // Texts from the service are HTML-decoded before display.
        Title = WebUtility.HtmlDecode(status.DisplayTexts?.Title);
        StatusText = WebUtility.HtmlDecode(status.DisplayTexts?.StatusText);

        if (detailsTabNeedsUpdate || IsScreenReaderEnabled)
        {
            SetDetailsVisibility();
        }

        ChangeSubheaderStyleFromParentCommand.Execute(GetSubheaderStyle()).Subscribe();

        if (IsScreenReaderEnabled)
        {
            string text = Title + " " + StatusText;

            // Repeated polls with the same title and status text are announced only once.
            if (!string.IsNullOrEmpty(text) && !text.Equals(_semanticText))
            {
                _semanticText = text;
                SemanticScreenReader.Announce(_semanticText);
            }
        }
    }

    /// <summary>
    /// Details stay hidden only when the live view is shown without error, the details tab is not
    /// selected, the status is not one of the five listed and no screen reader is active. For
    /// example, OUT_FOR_DELIVERY with the map visible gives false.
    /// </summary>
    private void SetDetailsVisibility()
    {
        ShowDetails = ShowError ||
                      !ShowLiveTrackingView ||
                      IsDetailsTabSelected ||
                      LiveTrackingStatus.IsOneOf(TrackingStatus.PICKED_UP,
                          TrackingStatus.NOT_AVAILABLE, TrackingStatus.PRE_TRANSIT, TrackingStatus.ERROR,
                          TrackingStatus.DELIVERED)
                      || IsScreenReaderEnabled;
    }

    /// <summary>
    /// Cases are checked in order. Info text from the service wins and keeps the current
    /// ErrorTitle. NoMatch hides the live view unless the last status was OUT_FOR_DELIVERY or
    /// PICKED_UP. NoLiveTrackingRequestPossible hides it. The other listed reasons set their own
    /// texts. A reason not listed shows the error with whatever texts were set before. A null
    /// status gives the generic updating error.
    /// </summary>
    private void HandleError(MailpieceStatus? status = null)
    {
        if (status != null)
        {
            if (!string.IsNullOrWhiteSpace(status.DisplayTexts?.Info))
            {
                ErrorSubtitle = WebUtility.HtmlDecode(status.DisplayTexts.Info);
                ShowLiveTrackingView = true;
                ShowError = true;
                return;
            }

            if (LiveTrackingUnavailableReason.NoMatch.Equals(status.LiveTrackingUnavailableReason))
            {
                if (TrackingStatus.OUT_FOR_DELIVERY.Equals(LiveTrackingStatus)
                    || TrackingStatus.PICKED_UP.Equals(LiveTrackingStatus))
                {
                    ErrorTitle = TranslationService.Translate("LiveTrackingErrorTitleGeneral");
                    ErrorSubtitle = TranslationService.Translate("LiveTrackingErrorSubtitleUnknown");
                }
                else
                {
                    ShowLiveTrackingView = false;
                    return;
                }
            }
            else if (LiveTrackingUnavailableReason.NoLiveTrackingRequestPossible.Equals(status
                         .LiveTrackingUnavailableReason))
            {
                ShowLiveTrackingView = false;
                return;
            }
            else if (LiveTrackingUnavailableReason.NotEnoughServices.Equals(status.LiveTrackingUnavailableReason))
            {
                ErrorTitle = TranslationService.Translate("LiveTrackingErrorTitleAdditionalServiceFiltered");
                ErrorSubtitle = TranslationService.Translate("LiveTrackingErrorSubtitleAdditionalServiceFiltered");
            }
            else if (LiveTrackingUnavailableReason.SenderReceiverNotReleased.Equals(status
                         .LiveTrackingUnavailableReason))
            {
                ErrorTitle = TranslationService.Translate("LiveTrackingErrorTitleGeneral");
                ErrorSubtitle = TranslationService.Translate("LiveTrackingErrorSubtitleAmpKeyWhitelistFiltered");
            }
            else if (LiveTrackingUnavailableReason.ProductFilteredEarlyDeliveryCard.Equals(status
                         .LiveTrackingUnavailableReason))
            {
                ErrorTitle = TranslationService.Translate("LiveTrackingErrorTitleProductFiltered");
                ErrorSubtitle = TranslationService.Translate("LiveTrackingErrorSubtitleProductFiltered");
            }

            ShowLiveTrackingView = true;
            ShowError = true;
            return;
        }

        ShowLiveTrackingView = true;
        ShowError = true;
        ErrorTitle = TranslationService.Translate("LiveTrackingErrorUpdatingTitle");
        ErrorSubtitle = TranslationService.Translate("LiveTrackingErrorUpdatingSubtitle");
    }

    /// <summary>
    /// Centers on the bounding box of the positions and uses the greatest great-circle distance
    /// from that center as the radius, at least MinMapDistanceInMeters, then applies padding. For
    /// two points 2 km apart, each lies about 1000 m from the midpoint, giving 1000 × 1.2 = 1200 m.
    /// An empty sequence yields center (0, 0) and a 120 m radius.
    /// </summary>
    public void UpdateMapSpan(IEnumerable<Location> positions)
    {
        double minLatitude = positions.Select(pos => pos.Latitude).OrderBy(pos => pos).FirstOrDefault();
        double minLongitude = positions.Select(pos => pos.Longitude).OrderBy(pos => pos).FirstOrDefault();
        double maxLatitude = positions.Select(pos => pos.Latitude).OrderByDescending(pos => pos).FirstOrDefault();
        double maxLongitude = positions.Select(pos => pos.Longitude).OrderByDescending(pos => pos).FirstOrDefault();

        var center = new Location((minLatitude + maxLatitude) / 2, (minLongitude + maxLongitude) / 2);
        double mapRadiusMeter = MinMapDistanceInMeters;

        foreach (var position in positions)
        {
            double distanceBetweenCenterAndPositionMeter = CalcDistanceInKm(center, position) * 1000;

            if (mapRadiusMeter < distanceBetweenCenterAndPositionMeter)
            {
                mapRadiusMeter = distanceBetweenCenterAndPositionMeter;
            }
        }

        MapRegion = MapSpan.FromCenterAndRadius(center, new Distance(mapRadiusMeter * MapSpanPadding));
    }

    /// <summary>
    /// These three statuses end live polling, and ERROR counts as an end state as well.
    /// </summary>
    private static bool IsStatusInEndState(TrackingStatus status)
    {
        return status.IsOneOf(TrackingStatus.PRE_TRANSIT, TrackingStatus.ERROR, TrackingStatus.DELIVERED);
    }

    private static double ToRadian(double val)
    {
        return val * (Math.PI / 180);
    }

    /// <summary>
    /// Returns the signed difference val2 − val1 in radians.
    /// </summary>
    private static double DiffRadian(double val1, double val2)
    {
        return ToRadian(val2) - ToRadian(val1);
    }

    /// <summary>
    /// Haversine great-circle distance. Math.Min clamps the square root to 1 so that rounding
    /// cannot push Asin outside its domain and return NaN. Two points one degree of latitude apart
    /// on the same meridian give 6367 × 0.017453 ≈ 111.1 km.
    /// </summary>
    private static double CalcDistanceInKm(Location pos1, Location pos2)
    {
        double R = EarthRadiusInKilometers;

        return R * 2 * Math.Asin(Math.Min(1,
            Math.Sqrt(Math.Pow(Math.Sin(DiffRadian(pos1.Latitude, pos2.Latitude) / 2), 2.0) +
                      Math.Cos(ToRadian(pos1.Latitude)) * Math.Cos(ToRadian(pos2.Latitude)) *
                      Math.Pow(Math.Sin(DiffRadian(pos1.Longitude, pos2.Longitude) / 2), 2.0))));
    }

    /// <summary>
    /// The configured URL is a format string filled with MailpieceId and Zip as arguments 0 and 1.
    /// Any exception, including a format error, is reported to the tracker and swallowed, so it
    /// never reaches the command's ThrownExceptions handler.
    /// </summary>
    private async Task OpenRating()
    {
        try
        {
            string ratingUrl = _remoteConfig.GetUrl("LiveTrackingRatingUrl", "OpenRating");
            ratingUrl = string.Format(ratingUrl, MailpieceId, Zip);
            Tracker.TrackPrimaryButtonClick("open-lifetracking-rating", TranslationService.Translate("LiveTrackingFeedback"),
                "mys-shipment-details");
            await NavigateTo("webview", new WebViewPageParameters
            {
                Url = ratingUrl,
                Title = TranslationService.Translate("LiveTrackingFeedback")
            });
        }
        catch (Exception e)
        {
            Tracker.TrackException(e);
        }
    }
}
