/*
 * Drives the letter entry page of the mobile code service flow. The load command reads whether the
 * Post flow is deactivated. It then checks whether a signed-in user has a usable letter user type
 * and sets the login prompt texts from that. IsValid follows IsFlowDeactivated through a property
 * subscription and gates the next command, which may store the don't-show-again choice before
 * moving to the stamp configuration page. The login/logout command branches on the user type
 * cached by the last load: it either confirms a logout or opens a login modal. Exceptions from the
 * load, login/logout, more-information and next commands go to HandleExceptionAsync.
 */
using System.Reactive;
using System.Reactive.Disposables;
using ReactiveUI;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Polly.CircuitBreaker;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models.MobileCodeService;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using Post.Mobile.CommunityToolkit.Attributes;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService;

public partial class McsLetterEntryViewModel : BaseMcsPageViewModel {
    [Reactive]
    private ReactiveCommand<Unit, Unit>? _loadCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _loginLogoutCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _moreInformationsCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _nextCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _noticePopupCommand;

    /// <summary>
    /// Set by Load from the hub service, and any change re-runs Validate, which keeps IsValid as
    /// its negation.
    /// </summary>
    [Reactive]
    private bool _isFlowDeactivated;

    /// <summary>
    /// Starts true, so the next command is enabled before the first change of IsFlowDeactivated,
    /// and it serves as that command's can-execute.
    /// </summary>
    [Reactive]
    private bool _isValid = true;

    /// <summary>
    /// True when no one is signed in, or when a signed-in user's letter user type is Undefined.
    /// </summary>
    [Reactive]
    private bool _loginNeeded;

    [Reactive]
    private string? _loginNeededMessage;

    [Reactive]
    private string? _loginAndNextText;

    /// <summary>
    /// Defaults to true and may be overridden by the constructor message. UpdateSessionState forces
    /// it to false whenever a login is needed, and Next stores DontShowPageAgain only while it is
    /// true.
    /// </summary>
    [Reactive]
    private bool _showDontShowPageAgain = true;

    [Reactive]
    private bool _dontShowPageAgain;

    public readonly ServiceType ServiceType = ServiceType.Post;

    /// <summary>
    /// Cached by UpdateSessionState and read by PerformLoginLogout. It stays null until a signed-in
    /// user's type is fetched, and null sends the login/logout command to the login modal.
    /// </summary>
    private EUserType? _userType;

    private readonly ILogger<McsLetterEntryViewModel> _logger;
    private readonly IAppStateService _appStateService;
    private readonly ISettingsService _settingsService;
    private readonly IAppStateTransitionService _appStateTransitionService;
    private readonly IUrlDetector _urlDetector;

    public McsLetterEntryViewModel(IServiceProvider serviceProvider, McsMessage? message = null) : base(serviceProvider) {
        _logger = serviceProvider.GetRequiredService<ILogger<McsLetterEntryViewModel>>();
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _appStateTransitionService = serviceProvider.GetRequiredService<IAppStateTransitionService>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _urlDetector = serviceProvider.GetRequiredService<IUrlDetector>();

        LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
        // IsBusy mirrors the load command's IsExecuting through the _isBusy helper, so it is true
        // only while Load runs.
        LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        LoginLogoutCommand = ReactiveCommand.CreateFromTask(PerformLoginLogout).DisposeWith(SubscriptionDisposables);
        LoginLogoutCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        MoreInformationsCommand = ReactiveCommand.CreateFromTask(MoreInformations).DisposeWith(SubscriptionDisposables);
        MoreInformationsCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        var isValid = this.WhenAnyValue(x => x.IsValid);
        // The next command can run only while IsValid is true, that is, while the Post flow is not
        // deactivated.
        NextCommand = ReactiveCommand.CreateFromTask(Next, isValid).DisposeWith(SubscriptionDisposables);
        NextCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        NoticePopupCommand = ReactiveCommand.CreateFromTask(NoticePopup).DisposeWith(SubscriptionDisposables);

        // Without a message, ShowDontShowPageAgain keeps its default of true.
        if(message != null) {
            ShowDontShowPageAgain = message.ShowDontShowAgain;
        }

        NavigationButtonGlyph = null;

        // ObservableForProperty skips the current value, so Validate first runs when
        // IsFlowDeactivated actually changes, and until then IsValid stays true.
        this.ObservableForProperty(x => x.IsFlowDeactivated).Subscribe(_ => Validate());
    }

    private async Task Load() {
        // Setting this property triggers Validate through the constructor subscription before the
        // session state is checked.
        IsFlowDeactivated = await HubService.IsFlowDeactivated(ServiceType);
        await UpdateSessionState();
    }

    private async Task UpdateSessionState() {
        var loggedIn = await _appStateService.IsUserSignedIn();
        LoginNeeded = !loggedIn;

        // For a user who is not signed in, the don't-show-again option is turned off and the texts
        // ask to log in and continue.
        if(LoginNeeded) {
            ShowDontShowPageAgain = false;
            LoginNeededMessage = TranslationService.Translate("McsLoginNeededMessage");
            LoginAndNextText = TranslationService.Translate("McsLoginAndNext");
        } else {
            try {
                // GetLetterUserType can throw. An IsolatedCircuitException is swallowed, leaving
                // LoginNeeded false and _userType as it was, while any other exception is logged
                // and leads to the general error page.
                _userType = await McsServiceModel.GetLetterUserType();
                // A signed-in user whose type is Undefined still needs a login, and the button
                // text becomes logout to match PerformLoginLogout's Undefined branch.
                if(_userType == EUserType.Undefined) {
                    LoginNeeded = true;
                    ShowDontShowPageAgain = false;
                    LoginNeededMessage = TranslationService.Translate("McsLoginNeededMessagePrivate");
                    LoginAndNextText = TranslationService.Translate("McsLogout");
                }
            } catch(IsolatedCircuitException) {
            } catch(Exception ex) {
                _logger.LogError(ex, "Error in UpdateSessionState");
                NavigateToGeneralError(exception: ex, label: "mcs-letter-no-user-type", view: "mcs-letter-entry-error", caller: nameof(UpdateSessionState));
            }
        }
    }

    private void Validate() {
        IsValid = IsFlowDeactivated == false;
    }

    private async Task PerformLoginLogout() {
        // Undefined means a signed-in user without a usable letter type, so this branch logs out
        // after a yes/no confirmation. Any other value, including null, opens the login modal.
        if(_userType == EUserType.Undefined) {
            bool answer = await DialogService.DisplayAlert(TranslationService.Translate("Logout"), TranslationService.Translate("LogoutPopupTitle"), TranslationService.Translate("Ja"), TranslationService.Translate("Nein"));
            if(answer) {
                await _appStateTransitionService.PerformLogoutTransition(reason: LogoutReason.User);
            }
        } else {
            // The modal carries a navigation message that targets the stamp configuration page of
            // the mcs flow.
            var loginRegistrationMessage = new NavigationMessage("mcs", new McsPageMessage("stamp-configuration", null), false, true, false, false, null);
            await OpenModal("no-way-page", NoWayPageType.Login, false, true, true, true, false, loginRegistrationMessage);
        }
    }


    private async Task MoreInformations() {
        var url = cbc.GetUrl("McsLetterInfoUrl", "MoreInformations");
        await _urlDetector.UseCode(url);
    }

    private async Task NoticePopup() {
        var infoPopupViewModel = new InfoPopupViewModel(ServiceProvider) {
            InfoText = TranslationService.Translate("McsLetterEntryNoticeDescription")
        };
        await PopupService.DisplayPopup(new PopupMessage("InfoPopup", TranslationService.Translate("McsLetterEntryNoticeTitle"), true, true, parameter: infoPopupViewModel));
    }

    private async Task Next() {
        // The choice is saved only when the option was offered. When a login was needed the option
        // was off, and the stored setting is left as it was.
        if(ShowDontShowPageAgain) {
            _settingsService.DontShowLetterEntryPageAgain = DontShowPageAgain;
        }
        await NavigateTo("mcs", new McsPageMessage("stamp-configuration", null), false);
    }
}
