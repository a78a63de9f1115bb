/*
 * Drives a bottom sheet in which the user picks system, light or dark appearance. Load fills
 * Themes with translated labels and selects the saved theme, and each later selection is applied
 * to the platform at once as a preview. Proceed closes the sheet, saves a changed selection to the
 * settings service and sends a tracking event. Cancel closes the sheet and restores the saved
 * theme, so the settings service holds the committed value and PlatformFeatures holds the one on
 * screen.
 */
using CommunityToolkit.Mvvm.Messaging;
using DynamicData;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Utilities;
using ReactiveUI;
using System.Collections.ObjectModel;
using System.Reactive;
using System.Reactive.Disposables;
using Post.Mobile.CommunityToolkit.Attributes;

#nullable disable

namespace RenveRio.Mobile.ViewModel.Controls.Popups;

/// <summary>
/// Represents the view model for the settings app theme.
/// </summary>
public partial class SettingsAppThemeViewModel : BaseViewModel
{
    private readonly IBottomSheetService _bottomSheetService;

    private readonly ISettingsService _settingsService;
    private readonly ITracker _tracker;

    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _proceedCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _cancelCommand;
    [Reactive] private AppTheme _selectedTheme;
    [Reactive] private bool _isProceedButtonEnabled;
    [Reactive] private ObservableCollection<ThemeOption> _themes = new();

    /// <summary>
    /// Initializes a new instance of the <see cref="SettingsAppThemeViewModel"/> class.
    /// </summary>
    /// <param name="serviceProvider">The service provider.</param>
    public SettingsAppThemeViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
        _tracker = serviceProvider.GetRequiredService<ITracker>();

        LoadCommand = CreateCommandFromTask(Load);
        ProceedCommand = CreateCommandFromTask(ApplyTheme);
        CancelCommand = CreateCommandFromTask(Close);

        SelectedTheme = _settingsService.AppTheme;

        // Picking an option previews it at once through SelectedOptionChanged;
        // ObservableForProperty skips the current value, so the assignment above does not fire it,
        // and the subscription is released with SubscriptionDisposables.
        this.ObservableForProperty(x => x.SelectedTheme).Subscribe(_ => SelectedOptionChanged()).DisposeWith(SubscriptionDisposables);

        IsProceedButtonEnabled = true;
    }

    private void Load()
    {
        // Clearing first keeps repeated loads from duplicating the three options: system
        // (Unspecified, which follows the device), light and dark.
        Themes.Clear();

        Themes.AddRange([
            new ThemeOption
            {
                Text = TranslationService.Translate("SettingsAppThemeSystem"),
                Theme = Microsoft.Maui.ApplicationModel.AppTheme.Unspecified
            },
            new ThemeOption
            {
                Text = TranslationService.Translate("SettingsAppThemeLight"),
                Theme = Microsoft.Maui.ApplicationModel.AppTheme.Light
            },
            new ThemeOption
            {
                Text = TranslationService.Translate("SettingsAppThemeDark"),
                Theme = Microsoft.Maui.ApplicationModel.AppTheme.Dark
            }
        ]);

        // Resets the choice to the saved theme on each load, which drops any unsaved selection
        // and, through the subscription, any preview still applied.
        SelectedTheme = _settingsService.AppTheme;
    }

    private void SelectedOptionChanged()
    {
        // Skips the write when the platform already shows the selected theme.
        if (PlatformFeatures.UserAppTheme != SelectedTheme)
        {
            PlatformFeatures.UserAppTheme = SelectedTheme;
        }

    }

    private async Task ApplyTheme()
    {
        // The sheet closes before the theme is saved; an unchanged selection only closes it, with
        // no settings write and no tracking event.
        await _bottomSheetService.CloseBottomSheet();

        // Check if the selected theme differs from the saved theme
        if (SelectedTheme != _settingsService.AppTheme)
        {
            _settingsService.AppTheme = SelectedTheme;

            // Track TrackEvent
            _tracker.TrackEvent("app_theme", "settings", 
                                $"scheme_{Enum.GetName(typeof(AppTheme), SelectedTheme) ?? "Unknown"}",
                                Themes.First(x => x.Theme.Equals(SelectedTheme)).Text ?? "n/a", "settings-other-settings");
        }
    }

    private async Task Close()
    {
        await _bottomSheetService.CloseBottomSheet();

        // Cancelling undoes any preview by putting the saved theme back on the platform.
        if (PlatformFeatures.UserAppTheme != _settingsService.AppTheme)
        {
            PlatformFeatures.UserAppTheme = _settingsService.AppTheme;
        }
    }
}

/// <summary>
/// Represents a language option.
/// </summary>
public partial class LanguageOption : ReactiveObject
{
    /// <summary>
    /// Gets or sets the text.
    /// </summary>
    [Reactive] private string _text;

    /// <summary>
    /// Gets or sets the language.
    /// </summary>
    [Reactive] private System.Globalization.CultureInfo _language;
}
