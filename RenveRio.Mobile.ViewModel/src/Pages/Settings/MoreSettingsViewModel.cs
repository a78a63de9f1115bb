/*
 * Builds the "more settings" page state: commands that open bottom sheets, share text, start
 * onboarding, open consent management or reset the app, plus toggle sections for tracking,
 * advertising and local logs and a screenshot switch. The constructor resolves the services,
 * builds the toggle sections from stored settings, and sets visibility flags from the remote
 * config. Each toggle change is pushed through a handler that records an analytics event, saves
 * the new value in the settings service and applies it to the matching service. Subscriptions
 * start only after the initial values are set, so opening the page does not write settings or send
 * toggle events.
 */
using System.Reactive;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Controls.Settings;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.Business.Extensions;
using ReactiveUI;
using Microsoft.Maui.Devices;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Extensions.DependencyInjection;
using System.Collections.ObjectModel;

namespace RenveRio.Mobile.ViewModel.Pages.Settings;

public partial class MoreSettingsViewModel : BaseViewModel
{
    #region Fields

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _languageCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _appThemeCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _tutorialCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _recommendCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _resetCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _openConsentManagementCommand;


    /// <summary>
    /// Decides whether the screenshot switch is shown; it is set once in the constructor.
    /// </summary>
    [Reactive]
    private bool _isScreenShotsVisible;

    /// <summary>
    /// Bound to the screenshot switch; each change after construction goes to
    /// ConfigureScreenShotsAsync.
    /// </summary>
    [Reactive]
    private bool _isScreenshotsSelected;

    [Reactive]
    private bool _isLogVisible;

    [Reactive]
    private bool _isAdvertisingVisible;

    [Reactive]
    private bool _isConsentManagementVisible;
    /// <summary>
    /// Resolved from the service provider in the constructor; SetupSwitchViewModels reads
    /// _settingsService, so it must run after these are set.
    /// </summary>
    private readonly IAppStateTransitionService _appStateTransitionService;
    private readonly IBottomSheetService _bottomSheetService;
    private readonly ISettingsService _settingsService;
    private readonly IRemoteConfig _remoteConfig;
    private readonly ILogService _logService;
    private readonly IConsentManagementService _consentManagementService;

    /// <summary>
    /// Each of these three collections holds exactly one section after SetupSwitchViewModels runs.
    /// </summary>
    [Reactive]
    private ObservableCollection<SettingsToggleSectionViewModel> _trackingSections = [];

    [Reactive]
    private ObservableCollection<SettingsToggleSectionViewModel> _advertisingSections = [];

    [Reactive]
    private ObservableCollection<SettingsToggleSectionViewModel> _logSections = [];
    #endregion

    public MoreSettingsViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        // Creating the commands here only wraps the methods; they run later on user action, so the
        // services resolved below are ready by then.
        LanguageCommand = CreateCommandFromTask(ChangeLanguage);
        AppThemeCommand = CreateCommandFromTask(ChangeAppTheme);
        TutorialCommand = CreateCommandFromTask(StartTutorial);
        RecommendCommand = CreateCommandFromTask(OpenRecommendation);
        ResetCommand = CreateCommandFromTask(Reset);
        OpenConsentManagementCommand = CreateCommandFromTask(OpenConsentManagement);

        _appStateTransitionService = serviceProvider.GetRequiredService<IAppStateTransitionService>();
        _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _logService = serviceProvider.GetRequiredService<ILogService>();
        _consentManagementService = serviceProvider.GetRequiredService<IConsentManagementService>();

        // Must follow the service lookups because the sections read their starting values from
        // _settingsService.
        SetupSwitchViewModels();

        // True only on Android and when the app config enables the screen overlay; on any other
        // platform it is false whatever the remote flag says.
        IsScreenShotsVisible = DeviceInfo.Platform == DevicePlatform.Android && _remoteConfig.GetAppConfig().ScreenOverlayEnabled;
        IsScreenshotsSelected = _settingsService.IsScreenShotEnabled;

        // ObservableForProperty skips the current value by default, so the initial assignment
        // above does not re-save the setting or send an event; later changes do.
        this.ObservableForProperty(p => p.IsScreenshotsSelected).Subscribe(isEnabled => ConfigureScreenShotsAsync(isEnabled.Value));

        IsLogVisible = _remoteConfig.IsFeatureEnabled(EFeatureIdentifier.Logging);
        IsAdvertisingVisible = _remoteConfig.IsFeatureEnabled(EFeatureIdentifier.Advertising);
        IsConsentManagementVisible = _remoteConfig.IsFeatureEnabled(EFeatureIdentifier.CMP);
    }

    /// <summary>
    /// Creates one toggle section per setting, each starting from its stored value, and wires its
    /// IsSelected changes to the matching Configure method.
    /// </summary>
    private void SetupSwitchViewModels()
    {
        var trackingSection = new SettingsToggleSectionViewModel(null, TranslationService.Translate("EinstellungenTrackingCellSubtitle"), _settingsService.IsTrackingEnabled, true);
        var advertisingSection = new SettingsToggleSectionViewModel(null, TranslationService.Translate("MoreSettingsAdvertisingSubtitle"), _settingsService.IsAdvertisingEnabled, true);
        var logSection = new SettingsToggleSectionViewModel(null, TranslationService.Translate("MoreSettingsLocalLogSubtitle"), _settingsService.IsLocalLogEnabled, true);

        // Clearing first keeps one section per collection, even if this method runs again.
        TrackingSections.Clear();
        AdvertisingSections.Clear();
        LogSections.Clear();

        TrackingSections.Add(trackingSection);
        AdvertisingSections.Add(advertisingSection);
        LogSections.Add(logSection);

        // Subscribing after construction means the stored starting value does not fire a change.
        trackingSection.ObservableForProperty(p => p.IsSelected).Subscribe(async isEnabled => await ConfigureTrackingAsync(isEnabled.Value));
        advertisingSection.ObservableForProperty(p => p.IsSelected).Subscribe(isEnabled => ConfigureAdvertising(isEnabled.Value));
        logSection.ObservableForProperty(p => p.IsSelected).Subscribe(async isEnabled => await ConfigureLogs(isEnabled.Value));
    }

    /// <summary>
    /// Opens a bottom sheet holding a fresh language view model and completes when the bottom sheet
    /// call returns.
    /// </summary>
    private async Task ChangeLanguage()
    {
        var viewModel = new SettingsChangeLanguageViewModel(ServiceProvider);
        await _bottomSheetService.DisplayBottomUp(new BottomSheetMessage("bottomsheet-settings-change-language",
            TranslationService.Translate("SettingsChangeLanguageTitle"),
            DetentDefinition.ANCHOR,
            viewModel,
            screenName: AnalyticsPageName));
    }

    private async Task ChangeAppTheme()
    {
        var viewModel = new SettingsAppThemeViewModel(ServiceProvider);
        await _bottomSheetService.DisplayBottomUp(new BottomSheetMessage("bottomsheet-settings-app-theme",
            TranslationService.Translate("SettingsAppThemeTitle"),
            DetentDefinition.ANCHOR,
            viewModel,
            screenName: AnalyticsPageName));
    }

    /// <summary>
    /// Leaves this page first, then opens the onboarding page as a single page.
    /// </summary>
    private async Task StartTutorial()
    {
        await NavigateBack();
        await _navigationService.OpenSinglePage(new NavigationMessage("onboarding"));
    }

    /// <summary>
    /// Opens the system share sheet; the URL is appended straight after the translated text with no
    /// separator added here.
    /// </summary>
    private async Task OpenRecommendation()
    {
        await Share.RequestAsync(new ShareTextRequest
        {
            Text = TranslationService.Translate("EinstellungenRecommendText") + cbc.GetUrl("RecommendAppUrl"),
            Title = TranslationService.Translate("EinstellungenRecommendCellTitle")
        });
    }

    /// <summary>
    /// Records the button press, then starts the consent management flow.
    /// </summary>
    private void OpenConsentManagement()
    {
        Tracker.TrackSecondaryButtonClick("open-consent", TranslationService.Translate("MoreSettingsCmpActionText"), view: "settings-other-settings");
        _consentManagementService.StartConsentManagement(true);
    }

    /// <summary>
    /// Asks for confirmation and does nothing unless the dialog returns true.
    /// </summary>
    private async Task Reset()
    {
        bool result = await DialogService.DisplayAlert(TranslationService.Translate("Reset"), TranslationService.Translate("ResetApp"), TranslationService.Translate("Reset"),
                                        TranslationService.Translate("Cancel"));

        if (result)
        {
            Tracker.TrackPrimaryButtonClick("button-app-reset", TranslationService.Translate("Reset"), "settings-other-settings");
            // Navigation back happens before the reset transition, which then runs from the
            // previous page.
            await NavigateBack();
            await _appStateTransitionService.PerformAppResetTransition();
        }
    }

    /// <summary>
    /// Completes synchronously; it returns a Task only to match the awaiting subscriber.
    /// </summary>
    private Task ConfigureTrackingAsync(bool isEnabled)
    {
        // The selection is reported as "on" or "off", and the event is sent before the tracker is
        // switched to the new value.
        Tracker.TrackSelectMenu("settings", "usage-reports", TranslationService.Translate("EinstellungenTrackingCellTitle"),
                                  "settings-other-settings", new Dictionary<string, object> { { "selection", isEnabled ? "on" : "off" } });

        // Saves the choice first, then applies it to the tracker, so the stored value and the
        // tracker state match.
        _settingsService.IsTrackingEnabled = isEnabled;
        Tracker.EnableTracking(isEnabled);
        return Task.CompletedTask;
    }

    /// <summary>
    /// Records the selection and stores it; nothing else is reconfigured here.
    /// </summary>
    private void ConfigureAdvertising(bool isEnabled)
    {
        Tracker.TrackEvent("select_menu", "settings", "advertising", TranslationService.Translate("MoreSettingsAdvertisingTitle"),
                                  "settings-other-settings", new Dictionary<string, object> { { "selection", isEnabled ? "on" : "off" } });

        _settingsService.IsAdvertisingEnabled = isEnabled;
    }

    /// <summary>
    /// Records the selection, stores it, then turns file logging on or off in the log service.
    /// </summary>
    private async Task ConfigureLogs(bool isEnabled)
    {
        Tracker.TrackEvent("select_menu", "settings", "local-logs", TranslationService.Translate("MoreSettingsLocalLogTitle"),
                                  "settings-other-settings", new Dictionary<string, object> { { "selection", isEnabled ? "on" : "off" } });

        _settingsService.IsLocalLogEnabled = isEnabled;
        _logService.ToggleFileLogging(isEnabled);
    }

    /// <summary>
    /// Records the selection, stores it, then applies the screen overlay setting on the platform.
    /// </summary>
    private void ConfigureScreenShotsAsync(bool isEnabled)
    {
        Tracker.TrackSelectMenu("settings", "enable-screencopies", TranslationService.Translate("EinstellungenTrackingCellTitle"),
                                  "settings-other-settings", new Dictionary<string, object> { { "selection", isEnabled ? "on" : "off" } });

        _settingsService.IsScreenShotEnabled = isEnabled;
        PlatformFeatures.ToggleScreenOverlay(isEnabled);
    }
}
