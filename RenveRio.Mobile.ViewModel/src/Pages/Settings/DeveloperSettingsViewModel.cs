/*
 * Builds a developer settings page whose toggles write developer flags straight into the settings
 * service, plus commands to clear stored migration info and to crash the app on purpose. The
 * constructor creates both commands, adds one translation-fetch toggle and then fills the
 * mock-mode list through LoadMockSections. Each toggle's IsSelected changes are routed to a
 * Configure method, which stores the new flag and, for most flags, shows a restart prompt. Service
 * mock mode and live-tracking mock mode exclude each other, so turning one on can switch the other
 * off and rebuild the mock list.
 */
using System.Collections.ObjectModel;
using System.Reactive;
using Microsoft.Extensions.DependencyInjection;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.ViewModel.Controls.Settings;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.Business.Abstraction;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.Settings;

public partial class DeveloperSettingsViewModel : BaseViewModel
{
    [Reactive] 
    private ObservableCollection<SettingsToggleSectionViewModel> _translationSections = new();
    
    [Reactive] 
    private ObservableCollection<SettingsToggleSectionViewModel> _mockModeSections = new();
    
    [Reactive] 
    private ReactiveCommand<Unit,Unit>? _deleteMigrationInfosCommand;
    
    [Reactive]
    private ReactiveCommand<Unit,Unit>? _crashAppCommand;
    
    private readonly ISettingsService _settingsService;
    private readonly ITranslationService _translationService;
    
    public DeveloperSettingsViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        
        DeleteMigrationInfosCommand = CreateCommandFromTask(DeleteMigrationInfos);
        
        CrashAppCommand = ReactiveCommand.Create(CrashApp);

        // The toggle starts from the stored hub-fetch flag, so the page shows the current setting
        // when it opens.
        var fetchTranslationsSection = new SettingsToggleSectionViewModel(
            "Fetch translations",
            "Allow fetching the newest translations from the renverio hub. If enabled, all local strings will be getting replaced if there are any keys found from the hub.",
            _settingsService.IsDeveloperHubFetchEnabled, true);
        TranslationSections.Add(fetchTranslationsSection);
        // ObservableForProperty skips the initial value by default, so building the toggle does
        // not call ConfigureFetching; only a later user change does.
        fetchTranslationsSection.ObservableForProperty(p=>p.IsSelected)
            .Subscribe(async isEnabled => await ConfigureFetching(isEnabled.Value));
        
        LoadMockSections();
    }
    
    private void LoadMockSections()
    {
        // The list is cleared first because this method also runs after a mutual-exclusion change,
        // and rebuilding from the settings service makes every toggle show the flags as they are
        // now stored.
        MockModeSections.Clear();
        
        var mockServicesSection = new SettingsToggleSectionViewModel(
            "Mock services",
            "Use the mock implementation on supported services (e.g. MP24).",
            _settingsService.IsDeveloperMockModeEnabled, true);
        mockServicesSection.ObservableForProperty(p=>p.IsSelected)
            .Subscribe(async isEnabled => await ConfigureMockMode(isEnabled.Value));
        
        var mockLiveTrackingSection = new SettingsToggleSectionViewModel(
            "Mock livetracking",
            "Use the mock implementation on LiveTracking.",
            _settingsService.IsDeveloperLiveTrackingMockModeEnabled, true);
        mockLiveTrackingSection.ObservableForProperty(p => p.IsSelected)
            .Subscribe(async isEnabled => await ConfigureLiveTrackingMockMode(isEnabled.Value));

        // Unlike the first two sections, the bluetooth and scanner sections pass false as the last
        // argument when running on an emulator.
        var mockBleSection = new SettingsToggleSectionViewModel(
            "Mock bluetooth",
            "Use a predefined set of ble devices instead of the real bluetooth scanner.",
            _settingsService.IsDeveloperMockBleModeEnabled, !PlatformFeatures.IsRunningOnEmulator());
        mockBleSection.ObservableForProperty(p => p.IsSelected)
            .Subscribe(isEnabled => ConfigureMockBleMode(isEnabled.Value));
        
        var mockScannerSection = new SettingsToggleSectionViewModel(
            "Mock scanner",
            "Use a predefined set of consignment numbers instead of the scanner.",
            _settingsService.IsDeveloperMockScannerModeEnabled, !PlatformFeatures.IsRunningOnEmulator());
        mockScannerSection.ObservableForProperty(p => p.IsSelected)
            .Subscribe(isEnabled => ConfigureMockScannerMode(isEnabled.Value));
        
        // The sections are added only after each subscription is attached, in the order services,
        // live tracking, bluetooth, scanner.
        MockModeSections.Add(mockServicesSection);
        MockModeSections.Add(mockLiveTrackingSection);
        MockModeSections.Add(mockBleSection);
        MockModeSections.Add(mockScannerSection);
    }
        
    private Task DeleteMigrationInfos()
    {
        // Setting the stored versions to null clears the migration record; the alert asks for a
        // restart before the change takes effect.
        _settingsService.StoredMigrationInfoVersions = null;
        return DialogService.DisplayAlert("Successfully deleted", "Please restart app", "Ok");
    }
    
    private Task ConfigureFetching(bool isEnabled)
    {
        _settingsService.IsDeveloperHubFetchEnabled = isEnabled;
        // The flag is stored before Init(true) runs, so the translation service re-initialises
        // with the new setting.
        return _translationService.Init(true);
    }
    
    /// <summary>
    /// Example: with live-tracking mock on, enabling service mock stores true, forces live tracking
    /// to false and rebuilds the list so its toggle shows unchecked.
    /// </summary>
    private Task ConfigureMockMode(bool isEnabled)
    {
        _settingsService.IsDeveloperMockModeEnabled = isEnabled;

        // Can not live track in mock mode, disable it as well
        if (isEnabled && _settingsService.IsDeveloperLiveTrackingMockModeEnabled)
        {
            _settingsService.IsDeveloperLiveTrackingMockModeEnabled = false;
            LoadMockSections();
        }

        return DialogService.DisplayAlert("Successfully changed", "Please restart app", "Ok");
    }
    
    /// <summary>
    /// Mirrors ConfigureMockMode: enabling this switches service mock mode off and rebuilds the
    /// list when that mode is on.
    /// </summary>
    private Task ConfigureLiveTrackingMockMode(bool isEnabled)
    {
        _settingsService.IsDeveloperLiveTrackingMockModeEnabled = isEnabled;

        // Can not mock in live tracking mode, disable it as well
        if (isEnabled && _settingsService.IsDeveloperMockModeEnabled)
        {
            _settingsService.IsDeveloperMockModeEnabled = false;
            LoadMockSections();
        } 
            
        return DialogService.DisplayAlert("Successfully changed", "Please restart app", "Ok");
    }
    
    /// <summary>
    /// The bluetooth and scanner flags are only stored; no restart alert is shown and no other flag
    /// is touched.
    /// </summary>
    private void ConfigureMockBleMode(bool isEnabled)
    {
        _settingsService.IsDeveloperMockBleModeEnabled = isEnabled;
    }
    
    private void ConfigureMockScannerMode(bool isEnabled)
    {
        _settingsService.IsDeveloperMockScannerModeEnabled = isEnabled;
    }

    /// <summary>
    /// Throws an exception that wraps an inner exception, so crash handling can be checked with a
    /// nested exception chain.
    /// </summary>
    private void CrashApp()
    {
        throw new Exception("Crash App Exception", new Exception("Inner Crash App Exception"));
    }
}
