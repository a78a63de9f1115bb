using System.Globalization;
using System.Runtime.CompilerServices;
using RenveRio.Mobile.Business.Abstraction;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.ViewModel.Services.Availability.Messages;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.Hub;
using RenveRio.Mobile.Business.Services.PushNotifications;
using RenveRio.Mobile.Business.Services.TaskScheduler;
using RenveRio.Mobile.Ui.Pages;
using RenveRio.Mobile.Ui.Pages.Onboarding;
using RenveRio.Mobile.Ui.Services.Analytics;
using RenveRio.Mobile.Ui.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Messages;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages;
using RenveRio.Mobile.ViewModel.Services;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using RenveRio.Mobile.Ui.Diagnostics;
using Task = System.Threading.Tasks.Task;

namespace RenveRio.Mobile.Ui
{
	public partial class App : Application
	{
		private readonly ITickerService _tickerService;
		private readonly IAppInfo _appInfo;
		private readonly IRemoteConfig _remoteConfig;
		private readonly ITranslationService _translationService;
		private readonly ISettingsService _settingsService;
		private readonly IHubServiceModel _hubServiceModel;
		private readonly IAvailabilityService _availabilityService;
		private readonly ICurrentAppContext _appContext;
		private readonly IServiceProvider _serviceProvider;
		private readonly ILogger<App> _logger;
		private readonly ILogService _logService;
		private readonly IMessenger _messenger;
		private readonly IVersionTracking _versionTracking;
		private readonly IMigrationService _migrationService;
		private readonly IAppStateService _appStateService;
		private readonly ITaskSchedulerService _taskSchedulerService;
		private readonly IConnectivity _connectivity;
		private readonly IExtendedTracker _tracker;
        private readonly INavigationService _navigationService;
		private bool _coldStart;
		private bool _isLanguageSupported;
		public IServiceProvider ServiceProvider => _serviceProvider;
		
		

		public App(
			IServiceProvider serviceProvider,
			ILogger<App> logger,
			ILogService logService,
			IExtendedTracker tracker,
			ISettingsService settingsService, ICurrentAppContext appContext,
			IVersionTracking versionTracking, IA11YFocusService a11YFocusService,
			IDevicePushService devicePushService,
			IPlatformFeatures platformFeatures,
			IAvailabilityService availabilityService,
			IMigrationService migrationService,
			ITranslationService translationService,
			ITickerService tickerService,
			IAppInfo appInfo,
			IRemoteConfig remoteConfig,
			IHubServiceModel hubServiceModel,
			IMessenger messenger,
			IAppStateService appStateService,
			ITaskSchedulerService taskSchedulerService,
			IConnectivity connectivity, INavigationService navigationService)
		{
			try
			{
				InitializeComponent();
				_serviceProvider = serviceProvider;
				_logger = logger;
				_logService = logService;
				_tracker = tracker;
				_settingsService = settingsService;
				_appContext = appContext;
				_versionTracking = versionTracking;
				_availabilityService = availabilityService;
				_migrationService = migrationService;
				_translationService = translationService;
				_tickerService = tickerService;
				_appInfo = appInfo;
				_remoteConfig = remoteConfig;
				_hubServiceModel = hubServiceModel;
				_messenger = messenger;
				_appStateService = appStateService;
				_taskSchedulerService = taskSchedulerService;
				_connectivity = connectivity;
                _navigationService = navigationService;
                appContext.Application = this;
				_coldStart = true;
				_logger.ExecutingMethode(nameof(App));
				AppActions.OnAppAction += AppActions_OnAppAction;
				this.Tracking();
				CheckForLanguageChooser();
				SetAppLanguage();
				SetupResources();
				SetupLayoutAndResources();
				// Translations start here from local data only, without awaiting. Hub data is
				// fetched later in OnStartCommandExecute.
				UpdateTranslations(false);
				
				a11YFocusService.StartFocusTracking();
				devicePushService.OnTokenRefresh += OnTokenRefresh;
				devicePushService.OnNotificationOpened += OnNotificationOpened;
				devicePushService.OnNotificationError += OnNotificationError;
				devicePushService.OnNotificationAction += OnNotificationAction;

				_availabilityService.RegisterVpnMonitoring();
				_onResumeCommand = new AsyncRelayCommand(OnResumeCommandExecute);
				var onStartCommand = new AsyncRelayCommand(OnStartCommandExecute);
				// The shell receives the start command and runs it itself, so async startup does
				// not block the constructor.
				MainPage = new AppShell(serviceProvider, onStartCommand, _isLanguageSupported);
			}
			catch (Exception e)
			{
				TrackError(e);
			}
		}

		private void SetAppLanguage(CultureInfo? culture = null)
		{
            // When the device culture is not supported on the first launch, no culture is applied,
            // because the shell is built with the language chooser flag instead.
            if(!_isLanguageSupported) return;
            culture ??= _settingsService.Language;
            
			_appContext.SetAppCulture(culture);
		}

		private void CheckForLanguageChooser()
		{
			_isLanguageSupported = true;
			// The device culture is checked only on the first launch ever. Later launches treat
			// the stored language as supported.
			if (_versionTracking.IsFirstLaunchEver)
			{
				_isLanguageSupported = _appContext.IsDeviceCultureSupported;
			}
		}

		private void SetupResources()
		{
			Resources.MergedDictionaries.Add(new Resources.Styles.AppColors());
			Resources.MergedDictionaries.Add(new Resources.Styles.StyleSheets.AppStyleSheet());
			Resources.MergedDictionaries.Add(new Resources.Styles.StyleSheets.LabelAppStyleSheet());
			Resources.MergedDictionaries.Add(new Resources.Styles.StyleSheets.ButtonAppStyleSheet());
			Resources.MergedDictionaries.Add(new Resources.Styles.StyleSheets.InputFormsAppStyleSheet());
			Resources.MergedDictionaries.Add(new Resources.Styles.StyleSheets.ViewComponentAppStyleSheet());
			Resources.MergedDictionaries.Add(new Resources.Styles.StyleSheets.ListAppStyleSheet());
		}

		private void SetupLayoutAndResources()
		{
			if (_settingsService.AppTheme != AppTheme.Unspecified)
			{
				UserAppTheme = _settingsService.AppTheme;
			}
		}

		/// <summary>
		/// Initiated by appshell with onstart. App is then cold started.
		/// </summary>
		public async Task OnStartCommandExecute()
		{
			_logger.ExecutingCommand(nameof(OnStartCommandExecute));
			this.Tracking();
			_availabilityService.RegisterVpnInfoHandler();
			try
			{
                // Removing first keeps the handler attached exactly once, even if start runs
                // again.
                _connectivity.ConnectivityChanged -= SendInternetConnectionMessage;
                _connectivity.ConnectivityChanged += SendInternetConnectionMessage;
                
                // Re-registering for the same message type throws in CommunityToolkit messengers,
                // so any earlier registration is removed first.
                if (_messenger.IsRegistered<StartInternetServicesMessage>(this))
                {
                    _messenger.Unregister<StartInternetServicesMessage>(this);
                }
                
                _messenger.Register<object, StartInternetServicesMessage>(this, async (r, msg) =>
                {
	                await UpdateRemoteConfig();
                });
                
				// Stored settings are reset on the first launch ever, before migrations run, so
				// that migrations start from a clean state.
				if (_versionTracking.IsFirstLaunchEver)
				{
					var settingsService = _serviceProvider.GetRequiredService<ISettingsService>();
					await settingsService.ResetData();
				}

				// Migrations must finish before authentication and config are read, since both
				// depend on stored settings.
				await _migrationService.Migrate();
				await SetupAuthentication();

				// Hub translations and remote config load in parallel. Both must be done before
				// log settings, page selection and app action titles use them.
				await Task.WhenAll(UpdateTranslations(true), UpdateRemoteConfig());
				_logService.UpdateSettingsFromConfig();
				RegisterForUrlMessages();
				RegisterForRestartMessages();

				// The page, tracking, shortcuts and push sync run on the UI thread. _coldStart is
				// cleared only after pending links, pushes and shortcuts have been handled as
				// cold-start work.
				await Dispatcher.DispatchAsync(async () =>
				{
					await _taskSchedulerService.PerformScheduled(TaskScheduleActions.AppLoad);
					await SetMainPage(MainPage_Appearing);
					await _tracker.SetEnabledAsync(_settingsService.IsTrackingEnabled);
					await _appStateService.SetUserIdForTracking();
					await SetupAppActions();
					await CheckAndHandle();
					await SyncPushDeviceToken();
					_coldStart = false;
				});
				// Set after startup completes, so that error actions are not performed while
				// startup is still running.
				_appStateService.CanPerformErrorActions = true;
			}
			catch (Exception e)
			{
				TrackError(e);
			}
		}

		private async Task SetupAuthentication()
		{
			this.Tracking();
			await _appStateService.InitTokenCache();
		}


		#region App Events

		protected override void OnStart()
		{
			_logger.ExecutingMethode(nameof(OnStart));
			this.Tracking();
			base.OnStart();
		}
		
		private async Task SyncPushDeviceToken()
		{
			var pushModel = _serviceProvider.GetRequiredService<IPushModel>();
			await pushModel.SyncWithBackend();
		}

		/// <summary>
		/// OnResume is executed when coming from sleeping mode (coming from background)
		/// </summary>
		protected override async void OnResume()
		{
			_logger.ExecutingMethode(nameof(OnResume));
			this.Tracking();
			UpdateAvailabilityService();

			// While offline, resume work is deferred. The modal gets the resume command, which
			// runs it later.
			if (!_availabilityService.IsInternetConnectionAvailable)
			{
				var nModalMessage = new NavigationModalMessage("no-internet-connection", _onResumeCommand, true, true,
					false, false, false, null);
				await _navigationService.OpenModal(nModalMessage);
			}
			else
			{
				await OnResumeCommandExecute();
			}
			_logger.ExecutedMethode(nameof(OnResume));
		}
		
		private async Task OnResumeCommandExecute()
		{
			_logger.ExecutingMethode(nameof(OnResumeCommandExecute));
			try
			{
				await UpdateRemoteConfig();
				await UpdateTranslations(true);
				// A resume is never a cold start. This keeps pending work from being handled as
				// cold-start work.
				_coldStart = false;
				RegisterForRestartMessages();
				RegisterForUrlMessages();
				_serviceProvider.GetRequiredService<ITickerService>().Start();
				_serviceProvider.GetRequiredService<IMessenger>().Send(new OnResumeMessage());
				base.OnResume();
			}

			catch (Exception e)
			{
				TrackError(e);
			}
			_logger.ExecutedMethode(nameof(OnResumeCommandExecute));
		}

		public void OnActivated()
		{
			_logger.ExecutingMethode(nameof(OnActivated));
			this.Tracking();
			try
			{
				
				// On a cold start OnStartCommandExecute runs CheckAndHandle itself once the main
				// page is set. Running it here as well would handle a pending URL or shortcut
				// before the shell is ready.
				if (_coldStart == false)
				{
					Dispatcher.Dispatch(async () => {
						await CheckAndHandle();
					});
				}
			}
			catch (Exception e)
			{
				TrackError(e);
			}
		}

		private async Task CheckAndHandle()
		{
			_logger.ExecutingMethode(nameof(CheckAndHandle));
			
			// URLs, push data and shortcuts stay queued until onboarding is finished, because
			// handling them earlier would navigate away from the onboarding flow.
			var onBoardingFinished = await _settingsService.GetOnboardingHasBeenFinished();
            if (onBoardingFinished)
			{
				await CheckAndHandleUrl();
			
				// Pending push data is handled here only during a cold start. On a warm start the
				// notification handlers call CheckAndHandlePushNotification directly.
				if (_coldStart)
					await CheckAndHandlePushNotification();
			
				await CheckAndHandleShortcut();
			}
		}

		protected override void OnSleep()
		{
			_logger.ExecutingMethode(nameof(OnSleep));
			this.Tracking();
			try
			{
				// URL and restart handlers are removed while asleep and registered again on
				// resume.
				UnregisterMessages();
				PutAvailabilityServiceToSleep();
				_serviceProvider.GetRequiredService<ITickerService>().Stop();

				// Any open bottom sheet is closed on iOS before the app goes to sleep.
				if (DeviceInfo.Platform == DevicePlatform.iOS)
				{
					var bottomSheetService = _serviceProvider.GetService<IBottomSheetService>();
					
					bottomSheetService?.CloseBottomSheet();
				}

				base.OnSleep();
			}
			catch (Exception e)
			{
				TrackError(e);
			}
		}

		#endregion

		private void RegisterForUrlMessages()
		{
			_logger.ExecutingMethode(nameof(RegisterForUrlMessages));
			if (!_messenger.IsRegistered<UrlMessage>(this))
			{
				_messenger.Register<object, UrlMessage>(this, async (r, msg) => { await HandleUrlMessage(msg); });
			}
		}

		private void RegisterForRestartMessages()
		{
			_logger.ExecutingMethode(nameof(RegisterForRestartMessages));
			if (!_messenger.IsRegistered<RestartMessage>(this))
			{
				_messenger.Register<object, RestartMessage>(this, (r, msg) => { HandleRestartMessage(); });
			}
		}

		private void UnregisterMessages()
		{
			_logger.ExecutingMethode(nameof(UnregisterMessages));
			_messenger.Unregister<UrlMessage>(this);
			_messenger.Unregister<RestartMessage>(this);
		}

		private async void HandleRestartMessage()
		{
			_logger.ExecutingMethode(nameof(HandleRestartMessage));
			this.Tracking();
			try
			{
				await Dispatcher.DispatchAsync(async () =>
				{
					// When the shell already exists, a restart only resets navigation to the
					// dashboard tab and restarts the ticker. The token cache and main page are
					// rebuilt only when no shell exists.
					if (MainPage is AppShell)
					{
						await _serviceProvider.GetRequiredService<INavigationService>().NavigateToRoot(
							new NavigationToRootMessage(true, true, EDashboardTab.DashboardOverview));
						_serviceProvider.GetRequiredService<ITickerService>().Stop();
						_serviceProvider.GetRequiredService<ITickerService>().Start();
						return;
					}

					await SetupAuthentication();
					await SetMainPage(MainPage_Appearing);
				});
			}
			catch (Exception e)
			{
				TrackError(e, false);
			}
		}

		protected async Task SetMainPage(EventHandler? mainPageAppearing = null)
		{
			_logger.ExecutingMethode(nameof(SetMainPage));
			this.Tracking();
			try
			{
				if (MainPage is AppShell rootShell)
				{
					var betweenPage = await CheckBetweenPage();
					if (betweenPage != null)
					{
						await rootShell.Dispatcher.DispatchAsync(async () =>
						{
							await rootShell.ShowSinglePage(betweenPage);
						});
					}
					else
					{
						var boardingIsFinished = await _settingsService.GetOnboardingHasBeenFinished();
						if (!boardingIsFinished)
						{
                            await rootShell.Dispatcher.DispatchAsync(async () =>
                            {
                                await rootShell.ShowSinglePage(new OnboardingPage(_serviceProvider));
                            });
						}
						else
						{
							// A NoWayPage that is already showing is not replaced by the
							// dashboard.
							if (rootShell.CurrentPage is not NoWayPage)
							{
								await rootShell.Dispatcher.DispatchAsync(async () =>
								{
									await rootShell.ShowDashboard();
								});
							}
						}
					}

					if (_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.Consent))
					{
						var service = this.ServiceProvider.GetRequiredService<IConsentManagementService>();
						service.StartConsentManagement(service.IsConsentRequired());
					}
				}
			}
			catch (Exception e)
			{
				TrackError(e);
			}
		}

		private void MainPage_Appearing(object? sender, EventArgs e)
		{
			_logger.ExecutingMethode(nameof(MainPage_Appearing));
			this.Tracking();
			try
			{
				_tickerService.Start();
			}
			catch (Exception e2)
			{
				TrackError(e2);
			}
		}

		private async Task<ContentPage?> CheckBetweenPage()
		{
			// Lifted operator: when no update notification is configured the right side is null,
			// the comparison is false and no update page is shown.
			if (_appInfo.Version < _remoteConfig.GetAppUpdateNotification()?.Version)
				return new NoWayPage(_serviceProvider, NoWayPageType.ForceUpdate);

			// check migrationinfo
			var migrationInfoPage = await CheckMigrationInfoPage();
			if (migrationInfoPage != null)
				return migrationInfoPage;

            // check login
            var isLoggedIn = await _appStateService.IsUserSignedIn().ConfigureAwait(false);
            var status = await _appStateService.CheckLoginStatus().ConfigureAwait(false);
            // The end page is shown only when the user is signed out and the stored login needs a
            // refresh.
            if (!isLoggedIn && status == LoginStatus.NeedsRefresh)
				return new NoWayPage(_serviceProvider, NoWayPageType.SessionExpired);

            return null;
        }

		private async Task<ContentPage?> CheckMigrationInfoPage()
		{
			try
			{
				var migrationResponse = await _hubServiceModel.GetMigrations();
				// On the first run the current migration versions, at most the last 100, are only
				// recorded, so the info page is not shown for steps that existed before. On later
				// runs any returned step shows the AppUpdateInfoPage.
				if (!_settingsService.IsMigrationInfoInitialized)
				{
					_settingsService.StoredMigrationInfoVersions = migrationResponse
						?.MigrationSteps.Select(step => step.MigrationVersion).TakeLast(100)
						.ToArray() ?? Array.Empty<int>();
					_settingsService.IsMigrationInfoInitialized = true;
				}
				else if (migrationResponse != null && migrationResponse.MigrationSteps.Any())
				{
					return new AppUpdateInfoPage(_serviceProvider,
						new AppUpdateInfoMessage(migrationResponse, OnMigrationClosed));
				}
			}
			catch (Exception e)
			{
				_logger.ExecutedMethodeWithError(nameof(CheckMigrationInfoPage), e.Message);
			}

			return null;
		}

		/// <summary>
		/// Closing the migration info runs the page selection again: the onboarding while it is not
		/// finished, else the dashboard. (A restart message would only reset the shell to the
		/// dashboard tab.)
		/// </summary>
		private Task OnMigrationClosed()
		{
			return Dispatcher.DispatchAsync(() => SetMainPage(MainPage_Appearing));
		}

		private async Task UpdateRemoteConfig()
		{
			try
			{
				// Skipped while offline. Registering for StartInternetServicesMessage at startup
				// retries this once connectivity comes back.
				if (_availabilityService?.IsInternetConnectionAvailable ?? false)
				{
					// On the first launch of a version the cache is bypassed (interval 0). After
					// that a fetch reaches the server at most every 21600 seconds, which is 6
					// hours. The 20 is passed as the second fetch argument.
					var minimumFetchInternal = _versionTracking.IsFirstLaunchForCurrentVersion
						? 0
						: 21600;

						await _remoteConfig.FetchAsync(minimumFetchInternal, 20)
							.ConfigureAwait(false);
						await _remoteConfig.ActivateAsync();
				}
			}
			catch (Exception e)
			{
				// Errors whose message contains this remote config domain and code are dropped
				// without being reported or logged. Every other failure is reported without being
				// rethrown, so startup and resume carry on with the last activated values.
				if (e.Message.Contains("Domain=com.google.remoteconfig.ErrorDomain Code=8003", StringComparison.OrdinalIgnoreCase))
					return;
				
				TrackError(e, false);
				_logger.ExecutedMethodeWithError(nameof(UpdateRemoteConfig), e.Message);
			}
		}

		private async Task UpdateTranslations(bool fetchFromHub)
		{
			await _translationService.Init(fetchFromHub);
		}

		private void PutAvailabilityServiceToSleep()
		{
			// The connection state is stored before sleep so that changes made while asleep can be
			// detected on resume.
			_availabilityService.HadInternetBeforeSleep = _availabilityService.IsInternetConnectionAvailable;
			Connectivity.ConnectivityChanged -= SendInternetConnectionMessage;
		}

		private void UpdateAvailabilityService()
		{
			_availabilityService.ReactToInternetChangesWhileAsleep();
			Connectivity.ConnectivityChanged += SendInternetConnectionMessage;
		}

		protected void SendInternetConnectionMessage(object? sender, ConnectivityChangedEventArgs e)
		{
			_availabilityService.ReactToInternetConnectionChange();
		}
		
		#region generic push actions

		private async void OnTokenRefresh(object source, PushNotificationTokenEventArgs e)
		{
			_logger.ExecutingOnTokenRefresh(e.Token);
			this.Tracking();
			try
			{
				_settingsService.PushToken = e.Token;

				await _serviceProvider.GetRequiredService<IPushModel>().UpdateDevice(e.Token).ConfigureAwait(false);
			}
			catch (Exception ex)
			{
				TrackError(ex, false);
			}
		}

		private void OnNotificationError(object source, PushNotificationErrorEventArgs e)
		{
			_logger.ExecutedMethodeWithError(nameof(OnNotificationError), e.Message);
			TrackError(new Exception(e.Message), false);
		}

		private async void OnNotificationOpened(object source, PushNotificationResponseEventArgs pushEvent)
		{
			_logger.ExecutingMethode(nameof(OnNotificationOpened));
			this.Tracking();
			// Take the data as needed. Initial purpose is to push the user to a page.
			try
			{
				// The last notification overrides any that are still unhandled. On a cold start it
				// waits for CheckAndHandle.
				PushData = pushEvent.Data;
				if (!_coldStart)
				{
					await CheckAndHandlePushNotification();
				}
			}
			catch (Exception e)
			{
				TrackError(e, false);
			}
		}

		private async void OnNotificationAction(object source, PushNotificationResponseEventArgs pushEvent)
		{
			_logger.ExecutingMethode(nameof(OnNotificationAction));
			this.Tracking();
			// Take the data as needed. Initial purpose is to push the user to a page.
			try
			{
				PushData = pushEvent.Data;
				if (!_coldStart)
				{
					await CheckAndHandlePushNotification();
				}
			}
			catch (Exception e)
			{
				TrackError(e, false);
			}
		}

		public IDictionary<string, object>? PushData { get; private set; }


		public async Task CheckAndHandlePushNotification()
		{
			_logger.ExecutingMethode(nameof(CheckAndHandlePushNotification));
			this.Tracking();
			try
			{
				if (PushData != null)
				{
					var isLoggedIn = await _appStateService.IsUserSignedIn().ConfigureAwait(false);
					// The push data is kept, not cleared, when the shell is missing or the login
					// needs a refresh and the user is signed out. A later CheckAndHandle on a cold
					// start can then still handle it.
					if (MainPage is AppShell
					    && (_settingsService.LoginStatus != LoginStatus.NeedsRefresh
					        || isLoggedIn))
					{
						var handler = new PushNotificationHandler(_serviceProvider);
						await handler.HandlePushNotification(PushData);
						// Cleared only after a successful handling, so the same notification is
						// not processed twice.
						PushData = null;
					}
				}
			}
			catch (Exception e)
			{
				TrackError(e);
			}
		}

		#endregion

		#region url handling 

		public void SendUrl(string url)
		{
			Url = url;
		}

		private string? Url { get; set; }

		private async Task CheckAndHandleUrl()
		{
			_logger.ExecutingMethode(nameof(CheckAndHandleUrl));

			if (Url != null)
			{
				// The URL is copied and cleared before it is handled. A new URL arriving during
				// the await is then kept for the next check instead of being lost.
				var url = Url;
				Url = null;
				await CheckCustomUrl(url);
			}
		}

		private async Task CheckCustomUrl(string url)
		{
			var customUrlDetector = _serviceProvider.GetRequiredService<ICustomUrlDetector>();
			var appLinkDetector = _serviceProvider.GetRequiredService<IAppLinkDetector>();

			if (customUrlDetector.IsValidCode(url))
			{
				await customUrlDetector.UseCode(url);
			}
			else if (appLinkDetector.IsValidCode(url))
			{
				await appLinkDetector.UseCode(url);
			}
		}

		#endregion

		#region shortcut 

		public string? Shortcut { get; set; }

		private void AppActions_OnAppAction(object sender, AppActionEventArgs e)
		{
			_logger.ExecutingMethode(nameof(AppActions_OnAppAction));
			// Check if this is the "current" app instance
			if (Current != this)
			{
				// Ignore the action here and unsubscribe this stale instance's handler
				if (Current is App)
				{
					AppActions.OnAppAction -= AppActions_OnAppAction;
					return;
				}
			}

			Shortcut = e.AppAction.Id;
		}

		private async Task CheckAndHandleShortcut()
		{
			_logger.ExecutingMethode(nameof(CheckAndHandleShortcut));
			if (Shortcut != null)
			{
				// The shortcut is taken and cleared before the await for the same reason as the
				// URL.
				var shortcut = Shortcut;
				Shortcut = null;
				await ShortcutHandler.HandleShortcut(_serviceProvider, shortcut, _coldStart);
			}
		}

		private async Task HandleUrlMessage(UrlMessage message)
		{
			Url = message.Url;
			await CheckAndHandleUrl();
		}

		#endregion

		private async Task SetupAppActions()
		{
			// Home screen shortcuts are only set on platforms that support them. The titles come
			// from translations, so they must be loaded first.
			if (AppActions.Current.IsSupported)
			{
				await AppActions.Current.SetAsync(new List<AppAction>()
				{
					new AppAction("selnevel.RenveRio.Scan", _translationService.Translate("WidgetScannerTitle"),
						icon: "picto_scannen"),
					new AppAction("selnevel.RenveRio.MyConsignments",
						_translationService.Translate("WidgetMeineSendungenTitle"),
						icon: "picto_sendungsverfolgung"),
					new AppAction("selnevel.RenveRio.DigitalStampLetter",
						_translationService.Translate("McsLetterWidgetTitle"), icon: "picto_postage_stamp"),
					new AppAction("selnevel.RenveRio.LocationSearch", _translationService.Translate("Standorte"),
						icon: "picto_locationsearch"),
				});
			}
		}


		#region tracking

		/// <summary>
		/// Records an app_open event for each lifecycle entry point, tagged with the caller and the
		/// cold start flag.
		/// </summary>
		private void Tracking([CallerMemberName] string caller = "-")
		{
			_tracker.TrackEvent("app_open", new Dictionary<string, object>
			{
				{ "method", caller },
				{ "Coldstart", _coldStart },
			});
		}

		/// <summary>
		/// Reports the exception with the calling member's name and whether the app is still cold
		/// starting. A failure while reporting is swallowed so it cannot hide the original error.
		/// With rethrow left true the exception is thrown again, so callers that only want it
		/// logged must pass false.
		/// </summary>
		private void TrackError(Exception e, bool rethrow = true, [CallerMemberName] string caller = "-")
		{
			try
			{
#if __ANDROID__
				FirebaseTrackingService.ReportCrash(e, new Dictionary<string, object>
				{
					{ "method", caller },
					{ "Coldstart", _coldStart.ToString() },
				});
#else
				_tracker?.TrackException(e, new Dictionary<string, object>
				{
					{ "method", caller },
					{ "Coldstart", _coldStart.ToString() },
				});
#endif
			}
			catch 
            {
                // ignored
            }
			if (rethrow)
				throw e;

		}

		#endregion tracking




		private AsyncRelayCommand _onResumeCommand;
	}
}
