/*
 * Backs the account settings page. LoadCommand runs Load, which reads sign-in state and the user
 * profile, then the PickPost customer profile, then the mobile authenticator only when that
 * feature is enabled. The other commands log out, open a login modal, activate or copy the
 * PickPost ID, and navigate to account settings. The PickPost profile is cached in a field between
 * loading and activation, and CurrentPickPostIdState tells the view which of three modes the ID
 * area is in.
 */
using System.Reactive;
using System.Reactive.Disposables;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.Hub.Dto.PickPost;
using RenveRio.Mobile.ViewModel.Controls.Settings;
using RenveRio.Mobile.ViewModel.Extensions;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using RenveRio.Mobile.Business.Models;

namespace RenveRio.Mobile.ViewModel.Pages.Settings;

public class MyAccountViewModel : BaseViewModel
{
    [Reactive] private bool _isSessionActive;
    [Reactive] private PostUserProfile? _userProfile;
    [Reactive] private ReactiveCommand<Unit, Unit>? _loadCommand;
    [Reactive] private ReactiveCommand<Unit, Unit>? _loginCommand;
    [Reactive] private ReactiveCommand<Unit, Unit>? _logoutCommand;
    [Reactive] private ReactiveCommand<Unit, Unit>? _mobileAuthenticatorDisappearingCommand;
    [Reactive] private ReactiveCommand<Unit, Unit>? _activatePickPostCustomerCommand;
    [Reactive] private ReactiveCommand<Unit, Unit>? _copyPickPostIdToClipboardCommand;
    [Reactive] private ReactiveCommand<Unit, Unit>? _navigateToMyAccountSettingsCommand;
    [Reactive] private string? _authenticatorViewSemanticDescription;
    [Reactive] private bool _isAccountSettingsVisible;
    [Reactive] private bool _isUserIdentificationCodeActive;
    private readonly IServiceProvider _serviceProvider;
    private readonly IKlpUserService _klpUserService;
    private readonly IAppStateService _appStateService;
    private readonly IAppStateTransitionService _appStateTransitionService;
    private readonly IRemoteConfig _remoteConfig;
    private readonly string _accountSettingsUrl;
    /// <summary>
    /// Cached between RefreshPickPostCustomerProfile and ActivatePickPostCustomer; it stays null
    /// until a fetch succeeds, so activation does nothing before that.
    /// </summary>
    private PickPostCustomerProfile? _pickPostCustomerProfile;
    [Reactive] private DateTimeOffset? _qrCodeExpiration;
    [Reactive] private string? _pickPostId;
    public MobileAuthenticatorViewModel MobileAuthenticatorViewModel { get; }
    /// <summary>
    /// Holds one of "Loading", "Copy" or "Activate"; it starts as "Loading" until a profile has
    /// been read.
    /// </summary>
    [Reactive] private string _currentPickPostIdState = "Loading";

    public MyAccountViewModel(
        IServiceProvider serviceProvider) : base(serviceProvider, null)
    {
        _serviceProvider = serviceProvider;
        _klpUserService = serviceProvider.GetRequiredService<IKlpUserService>();
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _appStateTransitionService = serviceProvider.GetRequiredService<IAppStateTransitionService>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        MobileAuthenticatorViewModel = serviceProvider.GetRequiredService<MobileAuthenticatorViewModel>();
        // Mirrors the authenticator's ExpirationDate into QrCodeExpiration on every change, so the
        // page can show the code's expiry without reaching into the child view model.
        MobileAuthenticatorViewModel
            .WhenAnyValue(prop => prop.ExpirationDate)
            .BindTo(this, x => x.QrCodeExpiration);
        NavigationButtonGlyph = "G";
        LoadCommand = CreateCommandFromTask(Load);
        // IsBusy is true only while LoadCommand runs; the other commands do not affect it.
        LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy)
            .DisposeWith(SubscriptionDisposables);
        LogoutCommand = CreateCommandFromTask(LogoutAsync);
        LoginCommand = CreateCommandFromTask(OpenLoginPageAsync);
        MobileAuthenticatorDisappearingCommand = CreateCommandFromTask(async () => await MobileAuthenticatorViewModel.Disappearing());
        ActivatePickPostCustomerCommand = CreateCommandFromTask(ActivatePickPostCustomer);
        CopyPickPostIdToClipboardCommand = CreateCommandFromTask(CopyToClipboardAsync);
        NavigateToMyAccountSettingsCommand = CreateCommandFromTask(NavigateToMyAccountSettings);
        AuthenticatorViewSemanticDescription = TranslationService.Translate("MobileAuthenticatorCodeInstructions");
        // The settings link is shown only when cbc.GetUrl returns a non-blank value, so a null,
        // empty or whitespace URL hides the entry.
        _accountSettingsUrl = cbc.GetUrl("AccountSettings", ".ctor");
        IsAccountSettingsVisible = !string.IsNullOrWhiteSpace(_accountSettingsUrl);
        // Read once at construction; a later change in remote config is not picked up by this
        // instance.
        IsUserIdentificationCodeActive = _remoteConfig.IsFeatureEnabled(EFeatureIdentifier.MobileAuthenticator);
    }

    /// <summary>
    /// The steps run one after another; the authenticator loads only when the feature flag was on
    /// at construction.
    /// </summary>
    private async Task Load()
    {
        await GetUserProfileAsync();
        await RefreshPickPostCustomerProfile();

        if (IsUserIdentificationCodeActive)
        {
            await MobileAuthenticatorViewModel.Load();
        }
    }

    /// <summary>
    /// Any exception from the hub call is swallowed, so PickPostId and CurrentPickPostIdState keep
    /// their previous values, "Loading" on first load.
    /// </summary>
    private async Task RefreshPickPostCustomerProfile()
    {
        try
        {
            _pickPostCustomerProfile = await HubService.GetPickPostCustomerProfile();
            UpdatePickPostIdState(_pickPostCustomerProfile);
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Active profiles expose their customer number for copying; inactive ones show a translated
    /// message and the "Activate" state instead.
    /// </summary>
    private void UpdatePickPostIdState(PickPostCustomerProfile profile)
    {
        if (profile.Active)
        {
            PickPostId = profile.CustomerNumber;
            CurrentPickPostIdState = "Copy";
            return;
        }

        PickPostId = TranslationService.Translate("DalmeNix24PickPostIdInactive");
        CurrentPickPostIdState = "Activate";
    }

    /// <summary>
    /// Marks the cached profile active, sends it with a PUT, and replaces the cache with the
    /// returned profile. The state reads "Loading" until the response arrives.
    /// </summary>
    private async Task ActivatePickPostCustomer()
    {
        if (_pickPostCustomerProfile != null)
        {
            CurrentPickPostIdState = "Loading";
            _pickPostCustomerProfile.Active = true;
            _pickPostCustomerProfile = await HubService.PutPickPostCustomerProfile(_pickPostCustomerProfile);
            UpdatePickPostIdState(_pickPostCustomerProfile);
        }
    }

    /// <summary>
    /// Copies only after the user confirms the dialog and PickPostId is not null or empty; the
    /// tracking event is sent only in that case.
    /// </summary>
    private async Task CopyToClipboardAsync()
    {
        var confirmCopy = await DialogService.DisplayAlert(
            TranslationService.Translate("Copy"),
            TranslationService.Translate("CopyPickPostIdToClipboard"),
            TranslationService.Translate("Copy"),
            TranslationService.Translate("Cancel"));

        if (confirmCopy)
        {
            if (!string.IsNullOrEmpty(PickPostId))
            {
                Tracker.TrackSecondaryButtonClick("copy_pickpost_id", TranslationService.Translate("Copy"), "account-card");
                await PlatformFeatures.ClipboardSetTextAsync(PickPostId);
            }
        }
    }

    /// <summary>
    /// Goes to the root with the dashboard menu tab first, then pushes the account settings page on
    /// top of it.
    /// </summary>
    private async Task NavigateToMyAccountSettings()
    {
        await NavigateToRoot(showDashboard: EDashboardTab.DashboardMenu);
        await NavigateTo(new NavigationMessage("settings-account-page"));
    }

    protected override Task NavigationButtonClicked()
    {
        return NavigateBack();
    }

    /// <summary>
    /// A signed-in user gets a fresh profile from the user service. Otherwise the session flag is
    /// cleared and UserProfile is set to null, so a previous user's data does not stay shown.
    /// </summary>
    private async Task GetUserProfileAsync()
    {
        var isUserSignedIn = await _appStateService.IsUserSignedIn();
        if (isUserSignedIn)
        {
            var profile = await _klpUserService.CurrentUserInfo();
            UpdateViewModel(true, profile);
            return;
        }

        UpdateViewModel(false, null);
    }

    /// <summary>
    /// The logout transition starts only if the user confirms the dialog; it is tagged as
    /// user-requested.
    /// </summary>
    private async Task LogoutAsync()
    {
        var confirmLogout = await DialogService.DisplayAlert(
            TranslationService.Translate("Logout"),
            TranslationService.Translate("LogoutPopupTitle"),
            TranslationService.Translate("Ja"),
            TranslationService.Translate("Nein"));

        if (confirmLogout)
        {
            await _appStateTransitionService.PerformLogoutTransition(true, LogoutReason.UserRequested);
        }
    }

    private async Task OpenLoginPageAsync()
    {
        await OpenModal("no-way-page", NoWayPageType.AutoLogin);
    }

    /// <summary>
    /// Both values are set together so the session flag and the profile shown stay consistent.
    /// </summary>
    private void UpdateViewModel(bool isLoggedIn, PostUserProfile? profile)
    {
        IsSessionActive = isLoggedIn;
        UserProfile = profile;
    }

    /// <summary>
    /// RaiseAndSetIfChanged raises change notifications only when the value actually changes; the
    /// same applies to every property below.
    /// </summary>
    public bool IsSessionActive
    {
        get => _isSessionActive;
        set
        {
            this.RaiseAndSetIfChanged(ref _isSessionActive, value);
        }
    }
    public PostUserProfile? UserProfile
    {
        get => _userProfile;
        set
        {
            this.RaiseAndSetIfChanged(ref _userProfile, value);
        }
    }
    public ReactiveCommand<Unit, Unit>? LoadCommand
    {
        get => _loadCommand;
        set
        {
            this.RaiseAndSetIfChanged(ref _loadCommand, value);
        }
    }
    public ReactiveCommand<Unit, Unit>? LoginCommand
    {
        get => _loginCommand;
        set
        {
            this.RaiseAndSetIfChanged(ref _loginCommand, value);
        }
    }
    public ReactiveCommand<Unit, Unit>? LogoutCommand
    {
        get => _logoutCommand;
        set
        {
            this.RaiseAndSetIfChanged(ref _logoutCommand, value);
        }
    }
    public ReactiveCommand<Unit, Unit>? MobileAuthenticatorDisappearingCommand
    {
        get => _mobileAuthenticatorDisappearingCommand;
        set
        {
            this.RaiseAndSetIfChanged(ref _mobileAuthenticatorDisappearingCommand, value);
        }
    }
    public ReactiveCommand<Unit, Unit>? ActivatePickPostCustomerCommand
    {
        get => _activatePickPostCustomerCommand;
        set
        {
            this.RaiseAndSetIfChanged(ref _activatePickPostCustomerCommand, value);
        }
    }
    public ReactiveCommand<Unit, Unit>? CopyPickPostIdToClipboardCommand
    {
        get => _copyPickPostIdToClipboardCommand;
        set
        {
            this.RaiseAndSetIfChanged(ref _copyPickPostIdToClipboardCommand, value);
        }
    }
    public ReactiveCommand<Unit, Unit>? NavigateToMyAccountSettingsCommand
    {
        get => _navigateToMyAccountSettingsCommand;
        set
        {
            this.RaiseAndSetIfChanged(ref _navigateToMyAccountSettingsCommand, value);
        }
    }
    public string? AuthenticatorViewSemanticDescription
    {
        get => _authenticatorViewSemanticDescription;
        set
        {
            this.RaiseAndSetIfChanged(ref _authenticatorViewSemanticDescription, value);
        }
    }
    public bool IsAccountSettingsVisible
    {
        get => _isAccountSettingsVisible;
        set
        {
            this.RaiseAndSetIfChanged(ref _isAccountSettingsVisible, value);
        }
    }
    public bool IsUserIdentificationCodeActive
    {
        get => _isUserIdentificationCodeActive;
        set
        {
            this.RaiseAndSetIfChanged(ref _isUserIdentificationCodeActive, value);
        }
    }
    public DateTimeOffset? QrCodeExpiration
    {
        get => _qrCodeExpiration;
        set
        {
            this.RaiseAndSetIfChanged(ref _qrCodeExpiration, value);
        }
    }
    /// <summary>
    /// Holds either the customer number or the translated inactive message, depending on the
    /// profile's Active flag.
    /// </summary>
    public string? PickPostId
    {
        get => _pickPostId;
        set
        {
            this.RaiseAndSetIfChanged(ref _pickPostId, value);
        }
    }
    /// <summary>
    /// The view switches its ID-area layout on these string values, so they must match what
    /// UpdatePickPostIdState and ActivatePickPostCustomer assign.
    /// </summary>
    public string CurrentPickPostIdState
    {
        get => _currentPickPostIdState;
        set
        {
            this.RaiseAndSetIfChanged(ref _currentPickPostIdState, value);
        }
    }
}
