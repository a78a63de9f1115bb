/*
 * Declares app-wide session operations: token cache setup, sign-in and login status checks, login,
 * logout, reset, language switch and setting the tracking user id, plus a flag and a queue point
 * for deferred error actions.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Services.Authentication;

namespace RenveRio.Mobile.Business.Abstraction;

public interface IAppStateService
{
    Task InitTokenCache();
    Task<bool> IsUserSignedIn();
    Task<LoginStatus> CheckLoginStatus();
    /// <summary>
    /// By default the app restarts after login and the origin is "n/a" when the caller names none.
    /// </summary>
    Task<bool> PerformAppLogin(bool shouldRestartAfterLogin = true, string origin = "n/a");
    Task<bool> PerformAppLogout(bool deactivateSubscriptions = true, LogoutReason reason = LogoutReason.UserAction, bool setPerformErrorState = true);
    Task PerformAppReset(bool isLanguageSupported = true);
    Task PerformLanguageSwitch(CultureInfo newLanguage);
    Task SetUserIdForTracking();

    bool CanPerformErrorActions { get; set; }
    Task SetErrorActionWhenReady(Func<Task> action);
}
