/*
 * Tracks whether the app can use the Internet, the post services, GPS, the camera, phone and
 * photos, and reacts to VPN use. Connectivity changes are broadcast through the messenger, and a
 * one-time start message goes out on the first connection. VPN state lives in _isVpnRunning, which
 * HandleVpnInfo sets from a direct check and the monitoring subscription updates on each change.
 * RegisterVpnMonitoring sends VpnStateChangedMessage and RegisterVpnInfoHandler listens for it, so
 * both must be registered for live changes to open the vpn-info modal. Permission checks go
 * through the permission service, and geolocation readiness may show dialogs and then re-check.
 */
using System.Net;
using System.Reactive.Linq;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Services.Availability.Messages;

namespace RenveRio.Mobile.ViewModel.Services.Availability;

public partial class AvailabilityService : IAvailabilityService
{
    #region Fields

    private readonly IServiceProvider    _serviceProvider;
    private readonly IAppInfo            _appInfo;
    private readonly IDispatcher         _dispatcher;
    private readonly IPlatformFeatures   _platformFeatures;
    private readonly ITranslationService _translationService;
    private readonly IDialogService      _dialogService;
    private readonly IMessenger          _messenger;
    private readonly IPermissionService  _permissionService;
    private readonly ISettingsService    _settingsService;
    private readonly IConnectivity       _connectivity;
    private readonly IRemoteConfig       _remoteConfig;
    private readonly IHttpClientFactory  _httpClientFactory;
    private readonly ILogger<IAvailabilityService> _logger;

    /// <summary>
    /// Last known VPN state, shared by HandleVpnInfo and the monitoring subscription; a change
    /// message is sent only when a new value differs from it.
    /// </summary>
    private bool              _isVpnRunning;
    /// <summary>
    /// Current VPN subscription; it is disposed and replaced on each RegisterVpnMonitoring call, so
    /// at most one is active.
    /// </summary>
    private IDisposable       _vpnStateChangeDisposable;

    #endregion

    #region Constructors

    public AvailabilityService(IServiceProvider          serviceProvider,
                               IAppInfo                  appInfo,
                               IDialogService            dialogService,
                               IDispatcher               dispatcher,
                               IMessenger                messenger,
                               IPermissionService        permissionService,
                               IConnectivity             connectivity,
                               IPlatformFeatures         platformFeatures,
                               IHttpClientFactory        factory,
                               ITranslationService       translationService,
                               IRemoteConfig             remoteConfig,
                               ILogger<IAvailabilityService> logger,
                               ISettingsService          settingsService)
    {
        _serviceProvider    = serviceProvider;
        _appInfo            = appInfo;
        _dispatcher         = dispatcher;
        _platformFeatures   = platformFeatures;
        _translationService = translationService;
        _dialogService      = dialogService;
        _messenger          = messenger;
        _permissionService  = permissionService;
        _connectivity       = connectivity;
        _remoteConfig       = remoteConfig;
        _httpClientFactory  = factory;
        _logger             = logger;
        _settingsService    = settingsService;
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Set by ReactToInternetConnectionChange on the first available connection and never reset in
    /// this class.
    /// </summary>
    public bool HadOnceInternetConnection { get; set; } = false;

    /// <summary>
    /// Set by callers before sleep; ReactToInternetChangesWhileAsleep compares it with the current
    /// state.
    /// </summary>
    public bool HadInternetBeforeSleep { get; set; } = false;

    #region Public and Private Methods

    public bool IsInternetConnectionAvailable => _connectivity.NetworkAccess == NetworkAccess.Internet;

    public async Task<bool> ArePostServicesReachable()
    {
        // With the check switched off in remote config, the services are reported reachable
        // without sending a request.
        if (!_remoteConfig.GetAppConfig().CheckConnectionToPostEnabled) return true;

        var client = _httpClientFactory.CreateClient();
        client.BaseAddress = new Uri(_remoteConfig.GetUrl(
            "AvailabilityServiceCheckConnectionUrl",
            "ArePostServicesReachable"));
        client.Timeout = TimeSpan.FromSeconds(60);

        try
        {
            // HEAD with an empty relative URI targets the BaseAddress itself; any non-2xx status
            // gives false.
            var response = await client.SendAsync(new HttpRequestMessage(HttpMethod.Head, string.Empty));
            return response.IsSuccessStatusCode;
        }
        catch (Exception)
        {
        }

        // Reached only when the request throws, for example on the 60-second timeout, so a failure
        // counts as unreachable.
        return false;
    }

    public void ReactToInternetConnectionChange()
    {
        // The current state is broadcast on every call, whether or not it changed.
        _messenger.Send(new InternetConnectionMessage(IsInternetConnectionAvailable));

        // StartInternetServicesMessage goes out once: the first call that sees Internet access
        // sets the flag, and later calls skip it even after a drop and reconnect.
        if (!HadOnceInternetConnection && IsInternetConnectionAvailable)
        {
            HadOnceInternetConnection = true;
            _messenger.Send(new StartInternetServicesMessage());
        }
    }
    
    public void ReactToInternetChangesWhileAsleep()
    {
        // Example: no Internet before sleep and Internet now differ, so the change handling runs;
        // HadInternetBeforeSleep itself is left unchanged.
        if (HadInternetBeforeSleep != IsInternetConnectionAvailable)
            ReactToInternetConnectionChange();
    }
    
    /// <summary>
    /// True only when geolocation is both available and enabled; a null _platformFeatures fails the
    /// pattern and gives false.
    /// </summary>
    public bool IsGpsConnectionAvailable => _platformFeatures is {
        IsGeolocationAvailable: true, IsGeolocationEnabled: true
    };

    /// <summary>
    /// Only Granted counts; Restricted or Limited give false here, unlike the geolocation check.
    /// </summary>
    public async Task<bool> HasAllCameraPermissionsAsync(bool shouldShowRequest = true)
        => await _permissionService.CheckAndRequestPermissionAsync<Permissions.Camera>(shouldShowRequest)
                                   .ConfigureAwait(false)
           == PermissionStatus.Granted;

    public void RegisterVpnMonitoring()
    {
        // Without the VpnCheck feature nothing is subscribed, and any earlier subscription is
        // kept.
        if (!this._remoteConfig.IsFeatureEnabled(EFeatureIdentifier.VpnCheck))
            return;
        
        // Disposing the previous subscription first keeps repeated calls from stacking handlers.
        this._vpnStateChangeDisposable?.Dispose();
        this._vpnStateChangeDisposable = null;
        
        this._vpnStateChangeDisposable = this._platformFeatures
                                              .RegisterVpnStateChanged()
                                              .Subscribe(newIsVpnRunning =>
        {
            // Example: HandleVpnInfo found the VPN on, then the stream reports true again; the
            // values match, so there is no log and no message.
            if (this._isVpnRunning == newIsVpnRunning)
                return;

            this._logger.LogInformation("VPN state changed: {0}", newIsVpnRunning);
            this._isVpnRunning = newIsVpnRunning;
            this._messenger.Send(new VpnStateChangedMessage(this._isVpnRunning));
        });
    }
    
    public void RegisterVpnInfoHandler()
    {   
        // The messenger rejects a second registration of the same recipient and message type, so
        // any earlier one is removed first and repeated calls replace the handler instead of
        // failing.
        this._messenger.Unregister<VpnStateChangedMessage>(this);
        this._messenger.Register<VpnStateChangedMessage>(this, async (o, msg) =>
        {
            // Only a VPN turning on can open the modal; a turn-off message does nothing here.
            if (msg.IsRunning && 
                await this.IsVpnScreenDisplayable())
            {
                // The navigation service is fetched from the service provider at the time of use
                // rather than injected.
                var navigationService = this._serviceProvider.GetRequiredService<INavigationService>();
                await navigationService.OpenModal(new NavigationModalMessage("vpn-info", null));
            }
        });
    }
    
    public async Task<bool> HandleVpnInfo()
    {
        if (!this._remoteConfig.IsFeatureEnabled(EFeatureIdentifier.VpnCheck))
            return false;

        // Overwrites the shared state, so the next monitoring value equal to this one sends no
        // message.
        this._isVpnRunning = await this._platformFeatures.IsVpnRunning();
        this._logger.LogInformation("VPN enabled: {0}", this._isVpnRunning);

        bool shouldShowVpn = this._isVpnRunning && 
                             await this.IsVpnScreenDisplayable();
        if (shouldShowVpn)
        {
            var navigationService = this._serviceProvider.GetRequiredService<INavigationService>();
            await navigationService.OpenModal(new NavigationModalMessage("vpn-info", null));
        }
            
        // True means the vpn-info modal was opened; false covers the feature being off, no VPN, or
        // the screen not being displayable.
        return shouldShowVpn;
    }

    private async Task<bool> IsVpnScreenDisplayable()
    {
        // With the restriction accepted, the answer depends on a network request that can wait up
        // to 60 seconds.
        if (_settingsService.IsVpnRestictionAccepted)
        {
            var arePostServicesReachable = await this.ArePostServicesReachable();
            this._logger.LogInformation("VPN enabled but restriction accepted. ArePostServicesReachable: {0}", arePostServicesReachable);
            // In this case, we should only display the screen when the user is not able to use the application.
            // This means the user must have correct settings and must not be able to see any remote data
            // So, if the app is reachable, we should not display the screen
            return !arePostServicesReachable;
        }

        this._logger.LogInformation("VPN enabled and screen displayable");
        return true;
    }
    
    public async Task<bool> HasAllPhonePermissionsAsync(bool shouldShowRequest = true)
    {
        var status = await _permissionService.CheckAndRequestPermissionAsync<Permissions.Phone>(shouldShowRequest);
        return status == PermissionStatus.Granted;
    }

    public async Task<bool> HasAllPhotosPermissionsAsync(bool shouldShowRequest = true)
    {
        var status = await _permissionService.CheckAndRequestPermissionAsync<Permissions.Photos>(shouldShowRequest);
        return status == PermissionStatus.Granted;
    }
    
    /// <summary>
    /// Returns true when location permission is Granted, Restricted or Limited and GPS is available
    /// and enabled; the flags decide whether dialogs are shown on the way.
    /// </summary>
    public async Task<bool> IsReadyToUseGeoLocation(bool showPermissionDialog = false, bool showSettingsDialogs = false)
    {   
        var status = await _permissionService.CheckAndRequestPermissionAsync<Permissions.LocationWhenInUse>(showPermissionDialog).ConfigureAwait(false);

        // The or-pattern applies to status only, and the && then also requires GPS, so a granted
        // permission with GPS off falls through.
        if (status is PermissionStatus.Granted or PermissionStatus.Restricted or PermissionStatus.Limited 
            && this.IsGpsConnectionAvailable)
            return true;

        // Records whether the location-service dialog ran, which changes the condition for the
        // permission dialog below.
        bool executed = false;
        if (showSettingsDialogs && !this.IsGpsConnectionAvailable)
        {
            await this.OpenLocationServiceDialog().ConfigureAwait(false);
            // Re-checked without prompting, since settings may have changed from the dialog.
            status   = await this._permissionService.CheckAndRequestPermissionAsync<Permissions.LocationWhenInUse>(false).ConfigureAwait(false);
            executed = true;
        }

        // && binds tighter than ||, so the permission dialog shows when showPermissionDialog is
        // set and either the service dialog did not run, or it ran and status is not Disabled.
        // Example: the service dialog ran and status is Disabled, so no permission dialog.
        if ((executed && status != PermissionStatus.Disabled || !executed) && showPermissionDialog)
        {
            await this.OpenLocationPermissionDialog().ConfigureAwait(false);
            status = await this._permissionService.CheckAndRequestPermissionAsync<Permissions.LocationWhenInUse>(false).ConfigureAwait(false);
        }

        // Same test as at the start, now on the latest status and GPS state.
        return status is PermissionStatus.Granted or PermissionStatus.Restricted or PermissionStatus.Limited
               && this.IsGpsConnectionAvailable;
    }

    private async Task OpenLocationServiceDialog()
    {
        bool isAccepted = await this._dialogService.DisplayAlert(
            this._translationService.Translate("LocationServiceDisabled"),
            this._translationService.Translate("LocationServiceDisabledMessage"),
            this._translationService.Translate("NoThankYou"),
            this._translationService.Translate("Confirm"));
        
        // The settings UI opens only when DisplayAlert returns false; Dispatch queues it on the
        // dispatcher, since the caller may be resuming off the UI thread after
        // ConfigureAwait(false).
        if (!isAccepted)
        {
            this._dispatcher.Dispatch(() => this._appInfo.ShowSettingsUI());
        }
    }

    #endregion
    #endregion
}
