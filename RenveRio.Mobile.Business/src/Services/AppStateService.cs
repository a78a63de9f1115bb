/*
 * Coordinates the app's sign-in lifecycle: login, logout, full reset and language switching. It
 * keeps the persisted login status, the token cache's auth type, the tracking user id and the push
 * and mailpiece subscriptions in step. The persisted LoginStatus in settings drives
 * IsUserSignedIn, the token auth type and the tracking user id, so login and logout write it
 * before calling SetTokenAuthType and SetUserIdForTracking. Error actions raised elsewhere are
 * deferred through CanPerformErrorActions. Login, and logout unless told otherwise, lower that
 * flag at the start and raise it at the end, which runs at most one queued action.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.TaskScheduler;
using Application = Microsoft.Maui.Controls.Application;
namespace RenveRio.Mobile.Business.Services;

public class AppStateService : IAppStateService
{
    private readonly IMailpieceTrackingServiceModel _mailpieceTrackingServiceModel;
    private readonly IPushModel _pushModel;
    private readonly ILogger<IAppStateService> _logger;
    private readonly IAppResetService _appResetService;
    private readonly ICurrentAppContext _currentAppContext;
    private readonly ISettingsService _settingsService;
    private readonly ITaskSchedulerService _taskSchedulerService;
    private readonly ITranslationService _translationService;
    private readonly IRemoteConfig _remoteConfig;
    private readonly IExtendedTracker _extendedTracker;
    private readonly IPlatformFeatures _platformFeatures;
    private readonly CommunityToolkit.Mvvm.Messaging.IMessenger _messenger;
    private readonly ITracker _tracker;
    private readonly ILoginService _loginService;
    private readonly ITokenCache _tokenCache;
    private readonly IKlpUserService _klpUserService;

    public AppStateService(ILogger<IAppStateService> logger,
        ILoginService loginService,
        ITokenCache tokenCache,
        IKlpUserService klpUserService,
        IMailpieceTrackingServiceModel mailpieceTrackingServiceModel,
        IPushModel pushModel,
        IAppResetService appResetService,
        ICurrentAppContext currentAppContext,
        ISettingsService settingsService,
        ITaskSchedulerService taskSchedulerService,
        ITranslationService translationService,
        IRemoteConfig remoteConfig,
        IExtendedTracker extendedTracker,
        IPlatformFeatures platformFeatures,
        CommunityToolkit.Mvvm.Messaging.IMessenger messenger,
        ITracker tracker)
    {
        _logger = logger;
        _loginService = loginService;
        _tokenCache = tokenCache;
        _klpUserService = klpUserService;
        _mailpieceTrackingServiceModel = mailpieceTrackingServiceModel;
        _pushModel = pushModel;
        _appResetService = appResetService;
        _currentAppContext = currentAppContext;
        _settingsService = settingsService;
        _taskSchedulerService = taskSchedulerService;
        _translationService = translationService;
        _remoteConfig = remoteConfig;
        _extendedTracker = extendedTracker;
        _platformFeatures = platformFeatures;
        _messenger = messenger;
        _tracker = tracker;
        // Runs the queued error action when the value passed in is true, then clears the slot so
        // it runs only once. A false value does nothing and leaves the action queued.
        _performErrorActionWhenReadyCommand = new Microsoft.Maui.Controls.Command<bool>(async canPerformErrorActions =>
        {
            if (canPerformErrorActions && _nextErrorAction != null)
            {
                await _nextErrorAction();
                _nextErrorAction = null;
            }
        });
    }

    /// <summary>
    /// Holds at most one deferred error action while CanPerformErrorActions is false; actions
    /// offered after it during that time are dropped.
    /// </summary>
    private Func<Task> _nextErrorAction;
    private readonly ICommand _performErrorActionWhenReadyCommand;
    private bool _canPerformErrorActions;

    /// <summary>
    /// The setter reacts only to real changes. Setting true when it is already true does not run a
    /// queued action; only a change from false to true triggers it.
    /// </summary>
    public bool CanPerformErrorActions
    {
        get => _canPerformErrorActions;
        set
        {
            if (_canPerformErrorActions != value)
            {
                _canPerformErrorActions = value;
                _performErrorActionWhenReadyCommand.Execute(_canPerformErrorActions);
            }
        }
    }

    /// <summary>
    /// Runs the action at once when error actions are allowed. Otherwise it is queued only if
    /// nothing is waiting, so the first one wins: if two actions arrive during login, only the
    /// first runs when PerformAppLogin sets the flag back to true.
    /// </summary>
    public async Task SetErrorActionWhenReady(Func<Task> action)
    {
        if (CanPerformErrorActions)
        {
            await action();
        }
        else
        {
            if (_nextErrorAction == null)
            {
                _nextErrorAction = action;
            }
        }
    }

    /// <summary>
    /// Aligns the token cache with the persisted login status, using the same mapping as the login
    /// and logout flows.
    /// </summary>
    public async Task InitTokenCache()
    {
        await _tokenCache.SetTokenAuthType(await GetTokenAuthTypeByLoginStatus());
    }

    // Will be set only on login/logout
    private async Task SetTokenAuthType()
    {
        await _tokenCache.SetTokenAuthType(await GetTokenAuthTypeByLoginStatus());
    }

    /// <summary>
    /// Maps the persisted status to a token grant. Only AccountMode uses the authorization code
    /// flow; Undefined, AnonymousMode and any other value fall back to client credentials. The
    /// result is computed synchronously and wrapped in a completed Task.
    /// </summary>
    private Task<TokenAuthType> GetTokenAuthTypeByLoginStatus()
        => Task.FromResult(_settingsService.LoginStatus switch
        {
            LoginStatus.Undefined => TokenAuthType.ClientCredentials,
            LoginStatus.AnonymousMode => TokenAuthType.ClientCredentials,
            LoginStatus.AccountMode => TokenAuthType.AuthorizationCode,
            _ => TokenAuthType.ClientCredentials
        });


    /// <summary>
    /// Reads only the persisted status, not the tokens: AccountMode gives true, and every other
    /// value, including Undefined, gives false.
    /// </summary>
    public Task<bool> IsUserSignedIn()
    {
        var result = _settingsService.LoginStatus switch
        {
            LoginStatus.AnonymousMode => false,
            LoginStatus.AccountMode => true,
            _ => false,
        };

        return Task.FromResult(result);
    }

    /// <summary>
    /// AccountMode is returned only when the settings say signed in and the cached access token was
    /// obtained by authorization code. A null token or a client-credentials token yields
    /// AnonymousMode. Exceptions are written to the console and rethrown.
    /// </summary>
    public async Task<LoginStatus> CheckLoginStatus()
    {
        try
        {
            if (await IsUserSignedIn())
            {
                var accessToken = await _tokenCache.GetAccessToken();

                if (accessToken is { TokenAuthType: TokenAuthType.AuthorizationCode })
                {
                    return LoginStatus.AccountMode;
                }
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            throw;
        }

        return LoginStatus.AnonymousMode;
    }

    public async Task<bool> PerformAppLogin(bool shouldRestartAfterLogin = true, string origin = "n/a")
    {
        // Defers error actions raised while the login UI is running; they run when the flag is set
        // back to true at the end.
        CanPerformErrorActions = false;

        _tracker.TrackCustomEvent("login_started", new Dictionary<string, object>
        {
            { "method", "swiss_id" },
            { "login_origin", origin }
        });
        _tracker.TrackProcess(
            "process_login",
            "process_start",
            "1",
            "login-start");
        
        // The hint dialog is shown and awaited before login starts. This happens only when remote
        // config enables it, the device runs Android with energy saving on or the app
        // background-restricted, and a main page exists.
        if (_remoteConfig.GetAppConfig().EnergySaverMessageEnabled)
        {
            // Platform checks
            if (DeviceInfo.Platform == DevicePlatform.Android
                && (Battery.EnergySaverStatus == EnergySaverStatus.On || _platformFeatures.IsAppBackgroundRestricted()))
            {
                var page = Microsoft.Maui.Controls.Application.Current?.MainPage;
                if (page != null)
                {
                    _tracker.TrackProcess(
                        "process_login",
                        "process_progress",
                        "2",
                        "energy-savings-hint",
                        _translationService.Translate("EnergySaverTitle"));
                    await page.DisplayAlert(_translationService.Translate("EnergySaverTitle"),
                        _translationService.Translate("EnergySaverMessage"),
                        _translationService.Translate("Ok"));
                }
            }
        }


        // Clears stored user data before login starts, so it stays cleared even if the login is
        // cancelled.
        _settingsService.ResetUserData();

        // On iOS the theme in effect before login is captured and reapplied after the login UI
        // returns. On other platforms it stays Unspecified, which SetTheme ignores.
        var appTheme = AppTheme.Unspecified;
        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            appTheme = GetTheme();
        }

        var result = await _loginService.Login();

        if (DeviceInfo.Platform == DevicePlatform.iOS)
        {
            SetTheme(appTheme);
        }


        if (result.IsSuccess)
        {
            _tracker.TrackCustomEvent("login", new Dictionary<string, object>
            {
                { "method", "swiss_id" },
            });
            // The status must be AccountMode before SetTokenAuthType runs, so the token cache
            // switches to the authorization code grant.
            _settingsService.LoginStatus = LoginStatus.AccountMode;

            await SetTokenAuthType()
                .ConfigureAwait(false); // Will be set only on login/logout

            // Load UserInfo
            var userInfo = await _klpUserService.FetchUserInfo().ConfigureAwait(false);

            // Runs after the status change, so IsUserSignedIn is true and the tracker receives
            // either the user's Sub or the placeholder text, depending on tracking consent.
            await SetUserIdForTracking().ConfigureAwait(false);

            if (userInfo.IsSuccess)
            {
                if (!string.IsNullOrEmpty(userInfo.Value.Sub.ToString()))
                {
                    // A different user has been logged in since the app has been used
                    if (_settingsService.LocalLogFileCreatorUserId != null)
                    {
                        // Local logs are reset only when a recorded owner exists and differs from
                        // the new user's Sub; on a first login the owner is simply recorded.
                        if (!_settingsService.LocalLogFileCreatorUserId.Equals(userInfo.Value.Sub.ToString()))
                        {
                            _settingsService.ResetLogging();
                        }
                    }

                    // Assign new user
                    _settingsService.LocalLogFileCreatorUserId = userInfo.Value.Sub.ToString();
                }
            }

            _tracker.TrackProcess(
                "process_login",
                "process_complete",
                "3",
                "login-successful"
            );

            // Both follow-up steps are handed to the task scheduler rather than run inline; the
            // second call also passes true to the scheduler.
            await _taskSchedulerService.ScheduleAction(TaskScheduleActions.LinkMailpieceClientContent);
            await _taskSchedulerService.ScheduleAction(TaskScheduleActions.PushSetDefaultChannel, true);

            // Listeners are told about the login first; the restart message follows only when
            // shouldRestartAfterLogin is true.
            _messenger.Send(new OnLoggedInMessage());

            if (shouldRestartAfterLogin)
            {
                _messenger.Send(new RestartMessage());
            }
        }
        else
        {
            // A failed or cancelled login leaves the persisted login status and the token auth
            // type as they were and only tracks the cancellation.
            _tracker.TrackCustomEvent("login_cancelled", new Dictionary<string, object>
            {
                { "method", "swiss_id" },
            });
            _tracker.TrackProcess(
                "process_login",
                "process_cancel",
                "3",
                "login-cancelled"
            );
        }

        // Re-enables error actions and runs a queued one, whether or not the login succeeded.
        CanPerformErrorActions = true;
        return result.IsSuccess;
    }


    /// <summary>
    /// Local sign-in state is cleared whatever result the login service's Logout returns; the
    /// return value reports only that result. Passing setPerformErrorState false leaves
    /// CanPerformErrorActions untouched for callers that manage it themselves.
    /// </summary>
    public async Task<bool> PerformAppLogout(
        bool deactivateSubscriptions = true,
        LogoutReason reason = LogoutReason.UserAction,
        bool setPerformErrorState = true)
    {
        _logger.LogInformation("PerformAppLogout()");

        if (setPerformErrorState)
        {
            CanPerformErrorActions = false;
        }

        // Subscriptions are removed before Logout and before the token purge.
        if (deactivateSubscriptions)
        {
            try
            {
                // Unsubscribe and trigger topic refresh
                await _pushModel.DeactivateAllPrivateTopics().ConfigureAwait(false);
                await _mailpieceTrackingServiceModel.DeleteMailpieceClientContextAsync()
                    .ConfigureAwait(false);
            }
            catch (Exception e)
            {
                // if something fails in unsubs, we still want to log out
                _logger.LogError(e, "Error in PerformAppLogout");
                _extendedTracker.TrackException(e);
            }
        }

        _tracker.TrackCustomEvent("logout", new Dictionary<string, object>
        {
            { "method", "swiss_id" },
            { "logout_origin", reason.ToString().ToLowerInvariant() },
        });
        var logoutResult = await _loginService.Logout().ConfigureAwait(false);
        // The status is set to AnonymousMode before SetTokenAuthType, so the cache switches back
        // to client credentials.
        _settingsService.LoginStatus = LoginStatus.AnonymousMode;

        await SetTokenAuthType().ConfigureAwait(false); // Will be set only on login/logout
        await _tokenCache.Purge().ConfigureAwait(false);
        await _klpUserService.Remove().ConfigureAwait(false);

        // Runs after the status change, so the tracker's user id is set to null.
        await SetUserIdForTracking().ConfigureAwait(false);
        _settingsService.ResetUserData();
        _appResetService.ResetBarrelCache();
        _messenger.Send(new OnLoggedOutMessage(reason));
        if (setPerformErrorState)
        {
            CanPerformErrorActions = true;
        }

        return logoutResult.IsSuccess;
    }

    /// <summary>
    /// Clears the theme, logs out with subscriptions deactivated and a user-action reason, resets
    /// app data with the language flag passed through, then reloads translations.
    /// </summary>
    public async Task PerformAppReset(bool isLanguageSupported = true)
    {
        _logger.LogInformation("PerformAppReset()");

        // Reset theme as OS can wrongly think theme is still set to dark as user was not logged in 
        _platformFeatures.UserAppTheme = AppTheme.Unspecified;

        await PerformAppLogout(
            reason: LogoutReason.UserAction);

        await _appResetService.ResetAppData(isLanguageSupported);

        await ReloadTranslations();
    }

    /// <summary>
    /// The steps run in this order: caches are cleared, the new language is stored and applied as
    /// the app culture, push is updated, translations reload, and only then is the chooser marked
    /// as shown.
    /// </summary>
    public async Task PerformLanguageSwitch(System.Globalization.CultureInfo newLanguage)
    {
        await _appResetService.ResetCache();

        _settingsService.Language = newLanguage;

        _currentAppContext.SetAppCulture(newLanguage);
        // Update Push for language during runtime
        await _pushModel.UpdateLanguage();

        await ReloadTranslations();

        _settingsService.LanguageChooserHasBeenShown = true;
    }

    /// <summary>
    /// Sets one of three tracking ids. It is null when not signed in, the user's Sub when tracking
    /// is enabled, and the fixed text "logged in" when tracking is disabled. If no current user
    /// info is available, null is sent even when signed in.
    /// </summary>
    public async Task SetUserIdForTracking()
    {
        string userIdToTrack = null;
        var isLoggedIn = await IsUserSignedIn();

        if (isLoggedIn)
        {
            if (_settingsService.IsTrackingEnabled)
            {
                var userInfo = await _klpUserService.CurrentUserInfo().ConfigureAwait(false);
                userIdToTrack = userInfo?.Sub.ToString();
            }
            else
            {
                userIdToTrack = "logged in";
            }
        }

        _tracker.SetUserId(userIdToTrack);
    }

    private async Task ReloadTranslations()
    {
        await _translationService.Init(true);
    }

    /// <summary>
    /// Resolves the theme by falling back step by step: first the stored setting, then the
    /// application's UserAppTheme, then the OS RequestedTheme. Any exception is tracked and
    /// Unspecified is returned.
    /// </summary>
    private AppTheme GetTheme()
    {
        try
        {
            var userAppTheme = _settingsService.AppTheme;
            if (userAppTheme == AppTheme.Unspecified)
            {
                if (Application.Current != null)
                {
                    userAppTheme = Application.Current.UserAppTheme;
                }
            }

            if (userAppTheme == AppTheme.Unspecified)
            {
                if (Application.Current != null)
                {
                    userAppTheme = Application.Current.RequestedTheme;
                }
            }

            return userAppTheme;
        }
        catch (Exception e)
        {
            _extendedTracker.TrackException(e);
        }

        return AppTheme.Unspecified;
    }

    /// <summary>
    /// Unspecified is never applied, so a failed GetTheme leaves the current theme untouched;
    /// exceptions are tracked, not thrown.
    /// </summary>
    private void SetTheme(AppTheme appTheme)
    {
        try
        {
            if (appTheme != AppTheme.Unspecified)
            {
                if (Application.Current != null)
                {
                    Application.Current.UserAppTheme = appTheme;
                }
            }
        }
        catch (Exception e)
        {
            _extendedTracker.TrackException(e);
        }
    }
}
