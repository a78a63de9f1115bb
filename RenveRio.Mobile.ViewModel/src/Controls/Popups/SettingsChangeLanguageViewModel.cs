/*
 * Drives a bottom-sheet picker for the app language. The constructor captures the user's current
 * language once, from settings or else the app context. Load fills four fixed options and
 * preselects the one matching that language. Each later selection change enables Proceed only when
 * it differs from that language. Proceed closes the sheet, navigates back and starts the language
 * switch transition, while Cancel only closes the sheet.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using System.Reactive;
using System.Reactive.Disposables;
using DynamicData;
using Microsoft.Extensions.DependencyInjection;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls.Popups;

public partial class SettingsChangeLanguageViewModel : BaseViewModel
{
    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand = null!;

    [Reactive] private ReactiveCommand<Unit, Unit> _proceedCommand = null!;

    [Reactive] private ReactiveCommand<Unit, Unit> _cancelCommand = null!;

    [Reactive] private ObservableCollection<LanguageOption> _languageOptions = new();

    /// <summary>
    /// Holds the chosen culture rather than the LanguageOption; Load copies it from the matching
    /// option's Language.
    /// </summary>
    [Reactive] private CultureInfo? _selectedLanguageOption;

    [Reactive] private bool _isProceedButtonEnabled;

    private readonly ISettingsService _settingsService;
    private readonly ICurrentAppContext _currentAppContext;
    private readonly IBottomSheetService _bottomSheetService;
    private readonly IAppStateTransitionService _appStateTransitionService;
    /// <summary>
    /// Read once at construction and never refreshed; Load and SelectedOptionChanged both compare
    /// against it and use ! on the assumption that it is not null.
    /// </summary>
    private readonly CultureInfo? _currentUserLanguage;

    public SettingsChangeLanguageViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();

        _currentAppContext = serviceProvider.GetRequiredService<ICurrentAppContext>();

        _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();

        _appStateTransitionService = serviceProvider.GetRequiredService<IAppStateTransitionService>();

        LoadCommand = CreateCommandFromTask(Load);

        ProceedCommand = CreateCommandFromTask(ChangeLanguage);

        CancelCommand = CreateCommandFromTask(Close);

        _currentUserLanguage = _settingsService.Language ?? _currentAppContext.CurrentCulture;

        // ObservableForProperty does not emit the current value, so the Proceed state is first
        // computed when Load assigns a selection.
        this.ObservableForProperty(x => x.SelectedLanguageOption)
            .Subscribe(_ => SelectedOptionChanged())
            .DisposeWith(SubscriptionDisposables);
    }

    private void Load()
    {
        // Clearing first keeps repeated loads from duplicating the four options.
        LanguageOptions.Clear();

        LanguageOptions.AddRange([
            new LanguageOption
            {
                Text = TranslationService.Translate("LanguageDe"),
                Language = new CultureInfo("de")
            },
            new LanguageOption
            {
                Text = TranslationService.Translate("LanguageFr"),
                Language = new CultureInfo("fr")
            },
            new LanguageOption
            {
                Text = TranslationService.Translate("LanguageIt"),
                Language = new CultureInfo("it")
            },
            new LanguageOption
            {
                Text = TranslationService.Translate("LanguageEn"),
                Language = new CultureInfo("en")
            }
        ]);

        // Matching uses CultureInfo equality, so a stored "de-CH" does not equal "de" and the
        // first option (German) is chosen, which in turn enables Proceed.
        SelectedLanguageOption = (LanguageOptions.FirstOrDefault(language => _currentUserLanguage!.Equals(language.Language))
                                  ?? LanguageOptions.First()).Language;
    }

    private void SelectedOptionChanged()
    {
        // For example, with a current language of "fr", picking "fr" disables Proceed and picking
        // "it" enables it.
        IsProceedButtonEnabled = !_currentUserLanguage!.Equals(SelectedLanguageOption);
    }

    private async Task ChangeLanguage()
    {
        // The sheet is closed before the null check, so a missing selection still dismisses it
        // without switching.
        await _bottomSheetService.CloseBottomSheet();

        if (SelectedLanguageOption is not null)
        {
            // Navigation back happens before the transition so the switch starts from the previous
            // page.
            await NavigateBack();
            await _appStateTransitionService.PerformLanguageSwitchTransition(SelectedLanguageOption);
        }
    }

    private async Task Close()
    {
        // Closing without a parameter marks this close as a dismissal rather than a confirmation.
        await _bottomSheetService.CloseBottomSheet();
    }
}
