/*
 * Drives a multi-page onboarding flow made of login, push notification, location and scan steps,
 * built on the base indicator view model that supplies Pages, Position and navigation.
 * UpdateContent receives the current page configuration, fills the bound texts from translation
 * keys, and then checks whether that step's goal is already met. If it is, the page switches into
 * skip mode. The primary command either performs the page's action and then switches to skip mode,
 * or, once in skip mode, moves to the next page; the skip command always moves on. Dismiss ends
 * the flow, and most actions send tracking events that carry the 1-based page position.
 */
using CommunityToolkit.Mvvm.Messaging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Models.Onboarding;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.Base;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System.ComponentModel;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using MvvmTask = System.Threading.Tasks.Task;

namespace RenveRio.Mobile.ViewModel.Pages.Onboarding;

public partial class OnboardingPageViewModel : BaseIndicatorViewModel
{
    #region Properties

    [Reactive]
    private string _iconName;

    [Reactive]
    private string _title;

    [Reactive]
    private string _description;

    [Reactive]
    private string _primaryButtonText;

    [Reactive]
    private string _secondaryButtonText;

    [Reactive]
    private OnboardingPageType _pageType;

    [Reactive]
    private bool _isInteractiveMode;

    [Reactive]
    private bool _isSkipMode;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _command;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _skipCommand;

    #endregion

    #region Injections

    private readonly ISettingsService _settingsService;

    private readonly IKlpUserService _klpUserService;

    private readonly IAppStateService _appStateService;

    private readonly IAvailabilityService _availabilityService;

    private readonly IDevicePushService _devicePushService;

    private readonly IMessenger _messenger;

    private readonly IPushPermissionManager _pushPermissionManager;

    private readonly ITracker _tracker;

    #endregion

    #region Constructors

    public OnboardingPageViewModel(
        IKlpUserService klpUserService,
        IAppStateService appStateService,
        IAvailabilityService availabilityService,
        IDevicePushService devicePushService,
        IMessenger messenger,
        IPushPermissionManager pushPermissionManager,
        ISettingsService settingsService,
        IServiceProvider serviceProvider,
        ITracker tracker)
        : base(serviceProvider)
    {
        _settingsService = settingsService;
        _klpUserService = klpUserService;
        _appStateService = appStateService;
        _availabilityService = availabilityService;
        _devicePushService = devicePushService;
        _pushPermissionManager = pushPermissionManager;
        _messenger = messenger;
        _tracker = tracker;

        // Pages is built here, before IsSkipMode is assigned, so IsSkipMode is still false and
        // each page gets its non-skip button keys (e.g. the Push primary key
        // "Page_PushPermission_Button_NextPage").
        Pages = CreateDefaultPages();

        IsInteractiveMode = true;
        IsSkipMode = false;
        Tracker.TrackProcess("process_onboarding", "tutorial_start", "0", "onboarding-start", IsInteractiveMode ? "onboarding-start" : TranslationService.Translate("MoreSettingsTutorialActionText"));

        Command = CreateCommandFromTask(PrimaryButtonImplementation);
        // IsBusy follows only the primary command's IsExecuting, so the busy state shows during
        // login or permission requests but never while SkipCommand runs. The subscription is
        // released with SubscriptionDisposables.
        Command.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);

        SkipCommand = CreateCommandFromTask(Skip);
    }

    #endregion

    #region Methods

    protected override async MvvmTask UpdateContent(IBaseIndicatorPageConfiguration currentPageConfig)
    {
        // A configuration of any other type leaves the current texts and skip state untouched.
        if (currentPageConfig is not OnboardingPageConfiguration config)
        {
            return;
        }

        IconName = config.ImageName;
        PageType = config.PageType;
        // The lowercased page type forms the view name; for example, Locations is tracked as
        // "onboarding-process-locations".
        _tracker.TrackView($"onboarding-process-{PageType.ToString().ToLowerInvariant()}");
        Title = TranslationService.Translate(config.TitleKey);
        Description = TranslationService.Translate(config.DescriptionKey);
        PrimaryButtonText = TranslationService.Translate(config.PrimaryButtonTextKey);
        SecondaryButtonText = TranslationService.Translate(config.SecondaryButtonTextKey);

        // This runs after the texts are set because ForceSkipMode may overwrite PrimaryButtonText
        // with a "next" label.
        await CheckSkipMode();
    }

    protected override async MvvmTask Dismiss()
    {
        // Position is zero-based, so the tracked step is Position + 1; dismissing from the fourth
        // page reports "4".
        Tracker.TrackProcess("process_onboarding", "tutorial_complete", $"{Position + 1}", "onboarding-complete",
            TranslationService.Translate("Close"));
        // Only interactive mode stores the finished flag and sends RestartMessage; otherwise the
        // view model just calls NavigateBack.
        if (!IsInteractiveMode)
        {
            await NavigateBack();
        }
        else
        {
            await _settingsService.SetOnboardingHasBeenFinished(true);
            _messenger.Send(new RestartMessage());
        }

        // Position is reset only after this one-second wait, which comes after the navigation or
        // restart has been started.
        await MvvmTask.Delay(1000);

        Position = 0; // on next dismiss (re-login) - first page should be shown
    }

    private async MvvmTask CheckSkipMode()
    {
        // In interactive mode each page starts outside skip mode, and only a goal that is already
        // met turns skip mode on below.
        IsSkipMode = !IsInteractiveMode;

        // Login counts as done when the user is signed in, PushNotifications only when both the
        // stored device-id check and IsPushEnabled pass, and Locations when the geolocation check
        // succeeds. ScanPage and Information always count as done, and any other value throws
        // InvalidEnumArgumentException.
        bool shouldSkip = PageType switch
        {
            OnboardingPageType.Login => await _appStateService.IsUserSignedIn(),
            OnboardingPageType.PushNotifications =>
                !Guid.Empty.Equals(await _settingsService.GetPushDeviceId())
                && await _devicePushService.IsPushEnabled(),
            OnboardingPageType.Locations =>
                await _availabilityService.IsReadyToUseGeoLocation(false, false),
            OnboardingPageType.ScanPage
                or OnboardingPageType.Information => true,
            _ => throw new InvalidEnumArgumentException(nameof(PageType))
        };

        if (shouldSkip)
        {
            await ForceSkipMode();
        }
    }

    /// <summary>
    /// Returns four pages in the fixed order Login, PushNotifications, Locations, ScanPage;
    /// Information has no default page. The button keys depend on IsSkipMode at the moment of the
    /// call.
    /// </summary>
    protected override IReadOnlyCollection<IBaseIndicatorPageConfiguration> CreateDefaultPages()
    {
        return new List<OnboardingPageConfiguration>
        {
            new() // Login
            {
                PageType = OnboardingPageType.Login,
                ImageName = "onboarding_step1",
                TitleKey = "OnboardingPage_Login_Title",
                DescriptionKey = "OnboardingPage_Login_Description",
                PrimaryButtonTextKey = "Login",
                SecondaryButtonTextKey = IsSkipMode ? "TutorialNextButtonText" : "NoWayPageLoginLimitedUseButtonTitle"
            },
            new() // Push
            {
                PageType = OnboardingPageType.PushNotifications,
                ImageName = "onboarding_step2",
                TitleKey = "OnboardingPage_PushNotifications_Title",
                DescriptionKey = "OnboardingPage_PushNotifications_Description",
                PrimaryButtonTextKey = IsSkipMode ? "TutorialNextButtonText" : "Page_PushPermission_Button_NextPage",
                SecondaryButtonTextKey = IsSkipMode ? "TutorialNextButtonText" : "NoWayPageLoginLimitedUseButtonTitle"
            },
            new() // Locations
            {
                PageType = OnboardingPageType.Locations,
                ImageName = "onboarding_step3",
                TitleKey = "OnboardingPage_Standorte_Title",
                DescriptionKey = "OnboardingPage_Standorte_Description",
                PrimaryButtonTextKey = IsSkipMode ? "TutorialNextButtonText" : "StandortTeilenTitle",
                SecondaryButtonTextKey = IsSkipMode ? "TutorialNextButtonText" : "NoWayPageLoginLimitedUseButtonTitle"
            },
            new() // Scan
            {
                PageType = OnboardingPageType.ScanPage,
                ImageName = "onboarding_step4",
                TitleKey = "OnboardingPage_Scannen_Title",
                DescriptionKey = "OnboardingPage_Scannen_Description",
                PrimaryButtonTextKey = IsSkipMode ? "TutorialNextButtonText" : "Ok",
                SecondaryButtonTextKey = "TutorialNextButtonText"
            }
        };
    }

    private async MvvmTask PrimaryButtonImplementation()
    {
        // In skip mode the primary button only advances; otherwise it runs the page's action, and
        // a later press advances.
        if (IsSkipMode)
        {
            await NavigateToNext();
        }
        else
        {
            switch (PageType)
            {
                case OnboardingPageType.Login:
                    Tracker.TrackProcess("process_onboarding", "tutorial_progress", $"{Position + 1}", "login",
                        TranslationService.Translate("Login"));
                    await PerformLogin();
                    break;
                case OnboardingPageType.PushNotifications:
                    Tracker.TrackProcess("process_onboarding", "tutorial_progress", $"{Position + 1}",
                        "enable-push-notifications",
                        TranslationService.Translate("Page_PushPermission_Button_NextPage"));
                    // StartAsync receives the value 300 and a callback that displays an alert
                    // built from the four EnablePushAlert translation keys.
                    await _pushPermissionManager.StartAsync(() =>
                        DialogService.DisplayAlert(
                            TranslationService.Translate("EnablePushAlert_TitleLabelText"),
                            TranslationService.Translate("EnablePushAlert_MessageLabelText"),
                            TranslationService.Translate("EnablePushAlert_ToSettingsButtonText"),
                            TranslationService.Translate("EnablePushAlert_CancelButtonText")), 300);
                    break;
                case OnboardingPageType.Locations:
                    Tracker.TrackProcess("process_onboarding", "tutorial_progress", $"{Position + 1}",
                        "enable-locations", TranslationService.Translate("StandortTeilenTitle"));
                    // The geolocation result is discarded, so the page enters skip mode whether or
                    // not location became available.
                    await _availabilityService.IsReadyToUseGeoLocation(true, true);
                    break;
                case OnboardingPageType.ScanPage:
                case OnboardingPageType.Information:
                    break;
                default:
                    throw new InvalidEnumArgumentException(nameof(PageType));
            }

            // Each handled page type reaches this call. For Login, ForceSkipMode turns skip mode
            // off again while the user is still not signed in, so the next press retries login.
            await ForceSkipMode();
        }
    }

    /// <summary>
    /// For Login, PushNotifications and Locations this tracks a "continue-without" event, and
    /// NavigateToNext then tracks a second progress event. A skip from the second page therefore
    /// sends two events, both with position "2".
    /// </summary>
    protected MvvmTask Skip()
    {
        switch (PageType)
        {
            case OnboardingPageType.Login:
                Tracker.TrackProcess("process_onboarding", "tutorial_progress", $"{Position + 1}",
                    "continue-without-login", TranslationService.Translate("NoWayPageLoginLimitedUseButtonTitle"));
                break;
            case OnboardingPageType.PushNotifications:
                Tracker.TrackProcess("process_onboarding", "tutorial_progress", $"{Position + 1}",
                    "continue-without-push-notification",
                    TranslationService.Translate("NoWayPageLoginLimitedUseButtonTitle"));
                break;
            case OnboardingPageType.Locations:
                Tracker.TrackProcess("process_onboarding", "tutorial_progress", $"{Position + 1}",
                    "continue-without-location", TranslationService.Translate("NoWayPageLoginLimitedUseButtonTitle"));
                break;
        }
        return NavigateToNext();
    }

    protected override MvvmTask NavigateToNext()
    {
        // The cast yields null for a missing or foreign configuration, and then "n/a" and the
        // "Close" key are tracked instead.
        var config = GetCurrentConfig() as OnboardingPageConfiguration;
        // The label comes from the configuration's primary key, not the current PrimaryButtonText,
        // so a login label that includes the user's name is never tracked.
        Tracker.TrackProcess("process_onboarding", "tutorial_progress", $"{Position + 1}", config?.ImageName ?? "n/a",
            TranslationService.Translate(config?.PrimaryButtonTextKey ?? "Close"));
        return base.NavigateToNext();
    }

    private async MvvmTask PerformLogin()
    {
        await _appStateService.PerformAppLogin(false, "onboarding");
    }

    /// <summary>
    /// Puts the current page into skip mode and replaces the primary label with a "next" text.
    /// </summary>
    private async MvvmTask ForceSkipMode()
    {
        IsSkipMode = true;

        // Login stays in skip mode only when a user is signed in. If CurrentUserInfo returns null,
        // the generic next text is used; otherwise the user's Fullname is formatted into
        // "TutorialNextButtonUserText".
        if (PageType == OnboardingPageType.Login)
        {
            bool isLoggedIn = await _appStateService.IsUserSignedIn();
            if (isLoggedIn)
            {
                var user = await _klpUserService.CurrentUserInfo();

                if (user != null)
                {
                    PrimaryButtonText = string.Format(TranslationService.Translate("TutorialNextButtonUserText"), user.Fullname);
                }
                else
                {
                    PrimaryButtonText = TranslationService.Translate("TutorialNextButtonText");
                }
            }
            else
            {
                // Turning skip mode off keeps the login label set by UpdateContent, so the primary
                // button still triggers login.
                IsSkipMode = false;
            }
        }
        else
        {
            PrimaryButtonText = TranslationService.Translate("TutorialNextButtonText");
        }
    }

    #endregion
}
