using System;

using System.Globalization;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Services.Authentication;

namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// Provides dedicated methods for triggering an app state transition.
/// This keeps the reusable methods/code in AppStateService clear of any transition actions.
/// </summary>
public interface IAppStateTransitionService
{
    Task PerformAppResetTransition();
    Task PerformLogoutTransition(bool deactivateSubscriptions = true, LogoutReason reason = LogoutReason.UserAction);
    Task PerformLanguageSwitchTransition(CultureInfo newLanguage);
    /// <summary>
    /// Runs a caller-supplied action as a transition; by default with a full app reset and the main
    /// tab shown.
    /// </summary>
    Task PerformCustomAppTransition(Func<Task> transitionAction, bool fullAppReset = true, bool showMainTab = true);
}
