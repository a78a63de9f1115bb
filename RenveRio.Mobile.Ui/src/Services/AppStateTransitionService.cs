/*
 * Runs app-wide transitions (reset, logout, language switch or a caller-supplied action) behind
 * the shell's splash screen. Each public method logs, tracks an "app_open" event whose "method"
 * value is its own name, then passes a Func<Task> to PrivatePerformCustomAppTransition. That
 * method queues work on the shell's dispatcher: it shows the splash screen with a command that
 * runs the action, reloads the dashboard, optionally shows the main tab and, for a full reset,
 * reruns the app start command. Logout first navigates to the root before the splash appears. If
 * the main page is not an AppShell, the action never runs.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.Ui.Pages;

namespace RenveRio.Mobile.Ui.Services
{
    public class AppStateTransitionService : IAppStateTransitionService
    {
        private readonly ILogger<AppStateTransitionService> _logger;
        private readonly IExtendedTracker _tracker;
        private readonly INavigationService _navigationService;
        private readonly IAppStateService _appStateService;
        private readonly ICurrentAppContext _appContext;

        /// <summary>
        /// All dependencies are resolved here with GetRequiredService, which throws when a service
        /// is not registered, so construction fails early instead of at the first transition.
        /// </summary>
        public AppStateTransitionService(IServiceProvider serviceProvider)
        {
            _logger = serviceProvider.GetRequiredService<ILogger<AppStateTransitionService>>();
            _tracker = serviceProvider.GetRequiredService<IExtendedTracker>();
            _navigationService = serviceProvider.GetRequiredService<INavigationService>();
            _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
            _appContext = serviceProvider.GetRequiredService<ICurrentAppContext>();
        }

        /// <summary>
        /// Performs a full app reset behind the splash screen and restarts the app afterwards.
        /// </summary>
        public Task PerformAppResetTransition()
        {
            _logger?.LogInformation($"{nameof(PerformAppResetTransition)}");
            _tracker?.TrackEvent("app_open", new Dictionary<string, object> { { "method", nameof(PerformAppResetTransition) } });

            return PrivatePerformCustomAppTransition(
                async () =>
                {
                    // The reset receives whether the device culture is supported, because
                    // CheckLanguageIsSupported(true) returns the context's answer rather than the
                    // non-reset default of true.
                    await _appStateService.PerformAppReset(CheckLanguageIsSupported(true));
                },
                true, false);
        }

        /// <summary>
        /// Navigates back to the root and logs the user out behind the splash screen,
        /// then shows the main tab again.
        /// </summary>
        public async Task PerformLogoutTransition(bool deactivateSubscriptions = true, LogoutReason reason = LogoutReason.UserAction)
        {
            _logger?.LogInformation(nameof(PerformLogoutTransition) + ". DeactivateSubscriptions {0}", deactivateSubscriptions);
            _tracker?.TrackEvent("app_open", new Dictionary<string, object> { { "method", nameof(PerformLogoutTransition) } });

            // Root navigation is awaited before the splash transition is queued, so the logout
            // runs with the navigation stack already reset.
            await _navigationService.NavigateToRoot(new NavigationToRootMessage(true, true));
            
            await PrivatePerformCustomAppTransition(
                async () =>
                {
                    await _appStateService.PerformAppLogout(deactivateSubscriptions, reason, true);
                },
                false, true);
        }

        public Task PerformLanguageSwitchTransition(System.Globalization.CultureInfo newLanguage)
        {
            _logger?.LogInformation(nameof(PerformLanguageSwitchTransition) + ". NewLanguage {0}", newLanguage);
            _tracker?.TrackEvent("app_open", new Dictionary<string, object> { { "method", nameof(PerformLanguageSwitchTransition) } });

            return PrivatePerformCustomAppTransition(
                async () =>
                {
                    await _appStateService.PerformLanguageSwitch(newLanguage);
                },
                false);
        }

        /// <summary>
        /// Unlike the private overload, both flags default to true here, so a bare call restarts
        /// the app and shows the main tab.
        /// </summary>
        public Task PerformCustomAppTransition(Func<Task> transitionAction, bool fullAppReset = true, bool showMainTab = true)
        {
            _logger?.LogInformation(nameof(PerformCustomAppTransition));
            _tracker?.TrackEvent("app_open", new Dictionary<string, object> { { "method", nameof(PerformCustomAppTransition) } });

            return PrivatePerformCustomAppTransition(transitionAction, fullAppReset, showMainTab);
        }

        /// <summary>
        /// The returned task completes once the work is queued by Dispatch, not when the splash
        /// command has finished the transition.
        /// </summary>
        private async Task PrivatePerformCustomAppTransition(Func<Task> transitionAction, bool fullAppReset, bool showMainTab = true)
        {
            try
            {
                // With no current application or a main page of another type, this method does
                // nothing and transitionAction is never invoked.
                if (Application.Current?.MainPage is AppShell appShell)
                {
                    appShell.Dispatcher.Dispatch(() =>
                    {
                        // The second argument is true for non-reset transitions; for a full reset
                        // it is whether the device culture is supported.
                        appShell.ShowSplashScreen(new CommunityToolkit.Mvvm.Input.AsyncRelayCommand(async () =>
                        {
                            await transitionAction();
                            // The dashboard reload goes back through the dispatcher because the
                            // awaited action may have continued off the UI thread.
                            await appShell.Dispatcher.DispatchAsync(async () =>
                            {
                                await appShell.ReloadDashboard();
                            });

                            if (showMainTab)
                            {
                                await appShell.Dispatcher.DispatchAsync(async () =>
                                {
                                    await appShell.ShowMainTab();
                                });
                            }

                            // The restart runs only for a full reset, and only when the current
                            // application is the App type that exposes OnStartCommandExecute.
                            if (fullAppReset && Application.Current is App app)
                            {
                                await app.OnStartCommandExecute();
                            }
                        }), CheckLanguageIsSupported(fullAppReset));
                    });
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Example: a language switch passes false and gets true; a full reset passes true and gets
        /// IsDeviceCultureSupported, which is false for a device culture with no supported match.
        /// </summary>
        private bool CheckLanguageIsSupported(bool isFullAppReset)
        {
            if (!isFullAppReset)
            {
                return true;
            }

            return _appContext.IsDeviceCultureSupported;
        }
    }
}
