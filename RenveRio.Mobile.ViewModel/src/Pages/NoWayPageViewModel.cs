/*
 * View model for a blocking page whose icon, texts and buttons are chosen by a NoWayPageType, with
 * a null type treated as UnknownError. The constructor resolves its services, loads the remote
 * update notice for ForceUpdate, builds the commands and tracks the error. For AutoLogin it then
 * starts the primary command at once. Every text, image and visibility property is recomputed from
 * PageType on each read by mapping it to a translation key. The primary button logs in, opens the
 * update URL or sends a restart message, and the secondary button starts a logout transition.
 */
#nullable enable

using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.Messaging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.RemoteConfig;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System.Reactive;
using CommunityToolkit.Mvvm.Input;

namespace RenveRio.Mobile.ViewModel.Pages;

public partial class NoWayPageViewModel : BaseViewModel
{
    [Reactive]
    private NoWayPageType _pageType;

    /// <summary>
    /// Set by Setup only when the page type is ForceUpdate; otherwise it stays null, and the
    /// readers below fall back to translated defaults or do nothing.
    /// </summary>
    [Reactive]
    private AppUpdateNotification? _appUpdateNotification;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _primaryButtonCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _secondaryButtonCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _infoLabelCommand;

    public bool IsPrimaryActionButtonVisible => true;
    /// <summary>
    /// Hidden for UnknownError, UnsecuredConnection and ForceUpdate, so it shows for Login,
    /// AutoLogin and SessionExpired, the types SecondaryButtonAction acts on.
    /// </summary>
    public bool IsSecondaryActionButtonVisible => PageType is not NoWayPageType.UnknownError && PageType is not NoWayPageType.UnsecuredConnection && PageType is not NoWayPageType.ForceUpdate;
    public bool IsInfoSectionVisible => PageType is NoWayPageType.SessionExpired;

    /// <summary>
    /// Navigation replayed by Login after a successful app login, so the user lands where they were
    /// headed before this page appeared.
    /// </summary>
    public NavigationMessage? PendingNavigationMessage { get; set; }

    protected ISettingsService _settingsService { get; }
    protected IAvailabilityService _availabilityService { get; }
    protected IRemoteConfig _remoteConfig { get; }
    protected IMessenger _messengerService { get; }
    protected IAppStateService _appStateService { get; }
    protected IAppStateTransitionService _appStateTransitionService { get; }
    protected IPopupService _popupService { get; }
    protected ITracker _tracker { get; }

    protected IServiceProvider _serviceProvider { get; }

    /// <summary>
    /// A null pageType becomes UnknownError for PageType, but the raw argument is still what
    /// tracking and the AutoLogin check below read.
    /// </summary>
    public NoWayPageViewModel(IServiceProvider serviceProvider, NoWayPageType? pageType, NavigationMessage? pendingNavigationMessage = null) : base(serviceProvider, null)
    {
        _serviceProvider = serviceProvider;
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _messengerService = serviceProvider.GetRequiredService<IMessenger>();
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _appStateTransitionService = serviceProvider.GetRequiredService<IAppStateTransitionService>();
        _popupService = serviceProvider.GetRequiredService<IPopupService>();
        _tracker = serviceProvider.GetRequiredService<ITracker>();

        PageType = pageType ?? NoWayPageType.UnknownError;
        PendingNavigationMessage = pendingNavigationMessage;

        // Must run before tracking, because for ForceUpdate TitleLabelText reads the
        // AppUpdateNotification that Setup loads.
        Setup();

        PrimaryButtonCommand = ReactiveCommand.CreateFromTask(async _ => await PrimaryButtonAction()).DisposeWith(SubscriptionDisposables);
        // Only the primary command feeds IsBusy, so the page shows busy while a login, URL open or
        // restart is running.
        PrimaryButtonCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy, false, null).DisposeWith(SubscriptionDisposables);
        // Failures from the command are routed to HandleServiceException instead of surfacing
        // through the command pipeline.
        PrimaryButtonCommand.ThrownExceptions.Subscribe(async ex => await HandleServiceException(ex));

        SecondaryButtonCommand = ReactiveCommand.CreateFromTask(SecondaryButtonAction).DisposeWith(SubscriptionDisposables);
        SecondaryButtonCommand.ThrownExceptions.Subscribe(async ex => await HandleServiceException(ex));

        InfoLabelCommand = ReactiveCommand.Create(ShowPopUp).DisposeWith(SubscriptionDisposables);

        // Concatenating a null nullable enum gives an empty string, so a null argument is tracked
        // as "error_" while Login is tracked as "error_Login".
        _tracker.TrackErrorMessage("error_message", "error_" + pageType, TitleLabelText, "no-way-page");

        // Equals on the boxed nullable argument is false for null, so only an explicit AutoLogin
        // starts the login without a tap.
        if (NoWayPageType.AutoLogin.Equals(pageType))
        {
            PrimaryButtonCommand.Execute().Subscribe().DisposeWith(SubscriptionDisposables);
        }
    }

    /// <summary>
    /// Types with a null glyph are the two that supply an image through PageTypeImageSource
    /// instead.
    /// </summary>
    public char? PageTypeIconFontImageSourceGlyph
    {
        get
        {
            return PageType switch
            {
                NoWayPageType.AutoLogin => 'Â',
                NoWayPageType.Login => 'Â',
                NoWayPageType.UnsecuredConnection => 'w',
                NoWayPageType.SessionExpired => null,
                NoWayPageType.ForceUpdate => null,
                _ => 'L'
            };
        }
    }

    public string? PageTypeImageSource
    {
        get
        {
            return PageType switch
            {
                NoWayPageType.AutoLogin => null,
                NoWayPageType.Login => null,
                NoWayPageType.UnsecuredConnection => null,
                NoWayPageType.SessionExpired => "session_expired",
                NoWayPageType.ForceUpdate => "force_update",
                _ => null
            };
        }
    }

    /// <summary>
    /// Dark-theme counterpart of PageTypeImageSource, with the same null cases.
    /// </summary>
    public string? PageTypeImageSourceDark
    {
        get
        {
            return PageType switch
            {
                NoWayPageType.AutoLogin => null,
                NoWayPageType.Login => null,
                NoWayPageType.UnsecuredConnection => null,
                NoWayPageType.SessionExpired => "session_expired_dark",
                NoWayPageType.ForceUpdate => "force_update_dark",
                _ => null
            };
        }
    }

    public string PrimaryActionButtonText
    {
        get
        {
            // Fallback key for UnknownError and any type not listed below.
            var resource = "Ok";
            switch (PageType)
            {
                case NoWayPageType.SessionExpired:
                    resource = "NoWayPageSessionExpiredButtonTitle";
                    break;
                case NoWayPageType.ForceUpdate:
                    // The translated format gets the version, or an empty string when there is no
                    // notice or version; collapsing double spaces removes the gap an empty
                    // placeholder leaves between words.
                    return string.Format(TranslationService.Translate("NoWayPageForceUpdateButtonTitle"), AppUpdateNotification?.Version?.ToString() ?? string.Empty).Replace("  ", " ");
                case NoWayPageType.Login:
                case NoWayPageType.AutoLogin:
                    resource = "NoWayPageLoginButtonTitle";
                    break;
                case NoWayPageType.UnsecuredConnection:
                    resource = "NoWayPageUnsecuredConnectionButtonTitle";
                    break;
            }

            return TranslationService.Translate(resource);
        }
    }

    public string SecondaryActionButtonText
    {
        get
        {
            // Types without a secondary button pass an empty key to Translate.
            var resource = string.Empty;
            switch (PageType)
            {
                case NoWayPageType.Login:
                case NoWayPageType.AutoLogin:
                case NoWayPageType.SessionExpired:
                    resource = "NoWayPageLoginLimitedUseButtonTitle";
                    break;
                case NoWayPageType.ForceUpdate:
                    resource = "TutorialCloseButtonText";
                    break;
            }

            return TranslationService.Translate(resource);
        }
    }

    public string HeaderLabelText
    {
        get
        {
            var resource = "NoWayPageUnknownErrorHeader";
            switch (PageType)
            {
                case NoWayPageType.SessionExpired:
                    resource = "NoWayPageSessionExpiredHeader";
                    break;
                case NoWayPageType.ForceUpdate:
                    resource = "NoWayPageForceUpdateHeader";
                    break;
                case NoWayPageType.Login:
                case NoWayPageType.AutoLogin:
                    resource = "NoWayPageLoginHeader";
                    break;
                case NoWayPageType.UnsecuredConnection:
                    resource = "NoWayPageUnsecuredConnectionHeader";
                    break;
            }

            return TranslationService.Translate(resource);
        }
    }

    public string TitleLabelText
    {
        get
        {
            var resource = "NoWayPageUnknownErrorTitle";
            switch (PageType)
            {
                case NoWayPageType.SessionExpired:
                    resource = "NoWayPageSessionExpiredTitle";
                    break;
                case NoWayPageType.ForceUpdate:
                    // A remote info text keyed by the two-letter language code (for example "de")
                    // wins; without a notice or a matching entry the translated resource is used.
                    var key = CurrentAppContext.TwoLetterISOLanguageName;
                    if (AppUpdateNotification?.InfoText != null && AppUpdateNotification.InfoText.TryGetValue(key, out var value))
                    {
                        return value;
                    }
                    resource = "NoWayPageForceUpdateTitle";
                    break;
                case NoWayPageType.Login:
                case NoWayPageType.AutoLogin:
                    resource = "NoWayPageLoginTitle";
                    break;
                case NoWayPageType.UnsecuredConnection:
                    resource = "NoWayPageUnsecuredConnectionTitle";
                    break;
            }

            return TranslationService.Translate(resource);
        }
    }

    public ObservableCollection<string> InfoBulletList
    {
        get
        {
            switch (PageType)
            {
                case NoWayPageType.SessionExpired:
                    // The translation holds the bullets joined by '|', and each read builds a new
                    // collection from it.
                    return new ObservableCollection<string>(TranslationService.Translate("NoWayPageSessionExpiredInfoList").Split('|'));
                default:
                    return [];
            }
        }
    }

    private async Task PrimaryButtonAction()
    {
        switch (PageType)
        {
            case NoWayPageType.Login:
            case NoWayPageType.AutoLogin:
            case NoWayPageType.SessionExpired:
                await Login();
                break;
            case NoWayPageType.ForceUpdate:
                // Without a notice or with a blank URL the press does nothing and the page stays.
                if (AppUpdateNotification is not null && !string.IsNullOrWhiteSpace(AppUpdateNotification.Url))
                {
                    await PlatformFeatures.OpenURL(AppUpdateNotification.Url, false);
                }
                break;
            case NoWayPageType.UnknownError:
            case NoWayPageType.UnsecuredConnection:
                // Both error types retry the same way, by asking for a restart instead of
                // repeating a specific action.
                Restart();
                break;
        }
    }

    private async Task Login()
    {
        // The session-expired logout is broadcast before the new login is attempted.
        if (PageType is NoWayPageType.SessionExpired)
        {
            _messengerService.Send(new OnLoggedOutMessage(LogoutReason.SessionExpired));
        }

        var appLogin = await _appStateService.PerformAppLogin(true, "no-way-page");

        // The pending navigation is replayed only when PerformAppLogin reports success; otherwise
        // the user stays on this page.
        if (appLogin && PendingNavigationMessage != null)
        {
            // The shared message object is modified in place so the replayed navigation runs
            // without animation.
            PendingNavigationMessage.IsAnimated = false;

            await Dispatcher.DispatchAsync(async () =>
            {
                await _navigationService.NavigateTo(PendingNavigationMessage);
            });
        }
    }

    private async Task SecondaryButtonAction()
    {
        // UnknownError, UnsecuredConnection and ForceUpdate fall through with no action.
        switch (PageType)
        {
            case NoWayPageType.Login:
            case NoWayPageType.AutoLogin:
                await _appStateTransitionService.PerformLogoutTransition(false, LogoutReason.LoginRedirect);
                break;
            case NoWayPageType.SessionExpired:
                await _appStateTransitionService.PerformLogoutTransition(false, LogoutReason.LimitedUse);
                break;
        }
    }

    private void Restart()
    {
        // The restart itself is left to whoever receives RestartMessage through the messenger.
        _messengerService.Send(new RestartMessage());
    }

    private void Setup()
    {
        // Only ForceUpdate needs preparation before the properties are read.
        switch (PageType)
        {
            case NoWayPageType.ForceUpdate:
                SetupForceUpdateViewModel();
                break;
        }
    }

    private void SetupForceUpdateViewModel()
    {
        AppUpdateNotification = _remoteConfig.GetAppUpdateNotification();
    }

    private void ShowPopUp()
    {
        // Opened by InfoLabelCommand, which the page offers only for SessionExpired, the one type
        // whose InfoBulletList is not empty.
        _popupService.DisplayPopup(new PopupMessage("BulletListPopup", TranslationService.Translate("NoWayPageSessionExpiredLoginPopupTitle"), true, true, null, new BulletListPopupViewModel(_serviceProvider, InfoBulletList)));
    }
}

public static class NoWayPageTypeExtensions
{
    /// <summary>
    /// Maps each page type to its tracking view name, and any value not listed here maps to
    /// "incident-unspecified".
    /// </summary>
    public static string ToTrackViewName(this NoWayPageType noWayPageType)
    {
        string trackViewName = noWayPageType switch
        {
            NoWayPageType.Login => "incident-login-failure",
            NoWayPageType.AutoLogin => "incident-login-redirect",
            NoWayPageType.SessionExpired => "incident-session-expired",
            NoWayPageType.ForceUpdate => "incident-force-update-app",
            NoWayPageType.UnknownError => "incident-uknown-error",
            NoWayPageType.UnsecuredConnection => "incident-certificate-failure",
            _ => "incident-unspecified",
        };

        return trackViewName;
    }
}
