/*
 * Gates the start of the app from the splash screen. Each time the page appears, a chain of checks
 * runs: first the language must be supported, then an internet connection must be available, then
 * the VPN check must not take over. Only when all of these pass does it run the start command
 * supplied by the caller. Choosing a language from the bottom sheet sets the app culture, reloads
 * translations and runs the chain again.
 */
using System.Collections.ObjectModel;
using System.Globalization;
using CommunityToolkit.Mvvm.Input;
using ReactiveUI;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using System.Reactive;

namespace RenveRio.Mobile.ViewModel.Pages;

public partial class SplashScreenPageViewModel : BaseViewModel
{
    private readonly IServiceProvider _serviceProvider;
    private readonly IAvailabilityService _availabilityService;
    private readonly ISettingsService _settingsService;
    private readonly IBottomSheetService _bottomSheetService;
    private readonly IAppLogoService _appLogoService;

    /// <summary>
    /// Supplied by the creator and run only at the end of OnAppearing, after every check has
    /// passed.
    /// </summary>
    private IAsyncRelayCommand _onStartCommand;
    /// <summary>
    /// Becomes true once the user picks a language, so the next run of the chain goes past the
    /// chooser.
    /// </summary>
    private bool _isLanguageSupported;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _onAppearingCommand;

    [Reactive]
    private string _appLogoSource;

    public SplashScreenPageViewModel(IServiceProvider serviceProvider, IAsyncRelayCommand onStartCommand, bool isLanguageSupported) : base(serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
        _appLogoService = serviceProvider.GetRequiredService<IAppLogoService>();
        _onStartCommand = onStartCommand;
        _isLanguageSupported = isLanguageSupported;

        AppLogoSource = _appLogoService.GetCurrentAppLogo();

        OnAppearingCommand = ReactiveCommand.CreateFromTask(OnAppearing).DisposeWith(SubscriptionDisposables);
        OnAppearingCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
    }

    /// <summary>
    /// Each failing check returns early and leaves the start command unrun; for example, a
    /// supported language with no internet opens the modal and stops there.
    /// </summary>
    private async Task OnAppearing()
    {
        if (!_isLanguageSupported)
        {
            await OpenLanguageChooser();
            return;
        }

        if (!_availabilityService.IsInternetConnectionAvailable)
        {
            await _navigationService.OpenModal(new NavigationModalMessage("no-internet-connection"));
            return;
        }

        // A true result from HandleVpnInfo means it has handled the situation, so the app does not
        // start.
        if (await _availabilityService.HandleVpnInfo())
        {
            return;
        }

        await _onStartCommand.ExecuteAsync(null);
    }

    private async Task OpenLanguageChooser()
    {
        // The picker offers four fixed cultures, each with a translated title.
        var items = new ObservableCollection<OptionItem>
            {
                new()
                {
                    Title = TranslationService.Translate("LanguageDe"),
                    Value = new CultureInfo("de")
                },
                new()
                {
                    Title = TranslationService.Translate("LanguageFr"),
                    Value = new CultureInfo("fr")
                },
                new()
                {
                    Title = TranslationService.Translate("LanguageIt"),
                    Value = new CultureInfo("it")
                },
                new()
                {
                    Title = TranslationService.Translate("LanguageEn"),
                    Value = new CultureInfo("en")
                },
            };

        var model = new BottomSheetOptionPickerViewModel(_serviceProvider)
        {
            OptionsItems = items
        };

        await _bottomSheetService.DisplayBottomUp(new BottomSheetMessage("bottomsheet-option-picker", string.Empty, DetentDefinition.ANCHOR, model));

        // Removing the handler before adding it keeps exactly one subscription even if the chooser
        // opens more than once.
        _bottomSheetService.OnBottomSheetPopped -= BottomSheetService_OnBottomSheetPopped;
        _bottomSheetService.OnBottomSheetPopped += BottomSheetService_OnBottomSheetPopped;
    }

    private async void BottomSheetService_OnBottomSheetPopped(object sender, object e)
    {
        // The handler unsubscribes itself, so it runs once for each sheet that is opened.
        _bottomSheetService.OnBottomSheetPopped -= BottomSheetService_OnBottomSheetPopped;

        // If the sheet pops with a null value, the language stays unsupported and the re-run below
        // opens the chooser again.
        if (e != null)
        {
            // The popped value's string form must be a culture name; for a CultureInfo value such
            // as "fr", ToString gives that name.
            var culture = new CultureInfo(e.ToString());

            _settingsService.Language = culture;
            CurrentAppContext.SetAppCulture(culture);
            // Translations are reloaded before the chain re-runs, so any page it opens uses the
            // new language.
            await TranslationService.Init(true);

            _isLanguageSupported = true;
        }

        OnAppearingCommand.Execute().Subscribe();
    }
}
