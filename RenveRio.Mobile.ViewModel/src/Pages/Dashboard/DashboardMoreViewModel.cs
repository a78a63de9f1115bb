/*
 * Drives the dashboard's "more" menu. It holds translated section titles, four menu-list
 * collections, an account card and a set of commands that navigate, open modals or URLs, or log in
 * and out. The constructor resolves services, creates every command and only then builds the menu
 * lists, because list items capture those command references. Load refreshes all translated text,
 * which rebuilds the lists, and checks for house services. Most list items route through
 * OpenService, which records a tracking event via TrackEvent and the static label map before
 * navigating.
 */
using System.Collections.ObjectModel;
using System.Reactive;
using System.Reactive.Linq;
using DynamicData;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Pages.Settings;
using RenveRio.Mobile.ViewModel.Services.Detectors;

namespace RenveRio.Mobile.ViewModel.Pages.Dashboard;

public partial class DashboardMoreViewModel : BaseDashboardViewModel
{
    /// <summary>
    /// Translated section headings, written in ReloadLanguage and read by the view through the
    /// properties generated from these fields.
    /// </summary>
    [Reactive]
    private string _newsTitle, _houseServiceTitle, _settingsTitle, _locationAndPricesTitle, _servicesTitle,
        _contactTitle, _myActivitiesTitle;

    /// <summary>
    /// Set by LoadHouseServices; it falls back to false whenever the check throws.
    /// </summary>
    [Reactive]
    private bool _hasHouseServices;

    /// <summary>
    /// The shared command behind most menu-list items; the NavigationMessage each item stores as
    /// CommandParameter decides where it goes.
    /// </summary>
    [Reactive]
    private ReactiveCommand<NavigationMessage, Unit> _openServiceCommand;

    /// <summary>
    /// One parameterless command per fixed action. The constructor assigns each one through its
    /// generated property, for example LoginCommand from _loginCommand.
    /// </summary>
    [Reactive]
    private ReactiveCommand<Unit, Unit> _openNewsCommand,
        _openHouseServiceCommand,
        _openInternationalPricesCommand,
        _loginCommand,
        _openSystemReportCommand,
        _swissMadeSoftwareCommand,
        _openFaqCommand,
        _openMyActivitiesCommand,
        _openMyAccountCommand;

    /// <summary>
    /// Each collection is replaced wholesale by its Load*MenuList method rather than edited in
    /// place.
    /// </summary>
    [Reactive]
    private ObservableCollection<MenuListSection> _locationMenuListSections,
        _servicesMenuListSections,
        _settingsMenuListSections,
        _contactMenuListSections;


    /// <summary>
    /// AppVersion is set once in the constructor. The account card texts are set in ReloadLanguage
    /// and depend on the login state at that moment.
    /// </summary>
    [Reactive]
    private string _appVersion,
        _accountCardTitle,
        _accountCardSubtitle;

    /// <summary>
    /// Holds the profile entry of the settings list so that UpdateIsLoggedIn can toggle it later.
    /// It is replaced each time LoadSettingsMenuList runs, so it always points at the item in the
    /// current collection.
    /// </summary>
    private MenuListSectionItem _myAccountSectionItem;

    private readonly IPricesServiceModel _pricesServiceModel;
    private readonly IHouseServiceModel _houseServiceModel;
    private readonly IAppStateService _appStateService;
    private readonly IAppStateTransitionService _appStateTransitionService;
    private readonly IUrlDetector _urlDetector;
    private readonly ICmsService _cmsService;
    private readonly IAppInfo _appInfo;

    /// <summary>
    /// Everything is resolved with GetRequiredService, so a missing registration throws here
    /// instead of failing later in a command.
    /// </summary>
    public DashboardMoreViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _pricesServiceModel = serviceProvider.GetRequiredService<IPricesServiceModel>();
        _houseServiceModel = serviceProvider.GetRequiredService<IHouseServiceModel>();
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _appStateTransitionService = serviceProvider.GetRequiredService<IAppStateTransitionService>();
        _urlDetector = serviceProvider.GetRequiredService<IUrlDetector>();
        _cmsService = serviceProvider.GetRequiredService<ICmsService>();
        _appInfo = serviceProvider.GetRequiredService<IAppInfo>();

        // Commands must be created before the Load*MenuList calls below. Items copy
        // OpenServiceCommand, OpenFaqCommand and OpenInternationalPricesCommand into TappedCommand
        // at build time, so building the lists first would store nulls. Each command's
        // ThrownExceptions is routed to HandleExceptionAsync, so a failing action is handed there
        // instead of surfacing as an unhandled error.
        LoginCommand = ReactiveCommand.CreateFromTask(Login).DisposeWith(SubscriptionDisposables);
        LoginCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));

        OpenServiceCommand = ReactiveCommand.CreateFromTask<NavigationMessage>(OpenService)
            .DisposeWith(SubscriptionDisposables);
        OpenServiceCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));

        OpenNewsCommand = ReactiveCommand.CreateFromTask(OpenNews).DisposeWith(SubscriptionDisposables);
        OpenNewsCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));

        OpenHouseServiceCommand = ReactiveCommand.CreateFromTask(OpenHouseService).DisposeWith(SubscriptionDisposables);
        OpenHouseServiceCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));

        OpenInternationalPricesCommand = ReactiveCommand.CreateFromTask(OpenInternationalPrices).DisposeWith(SubscriptionDisposables);
        OpenInternationalPricesCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));

        OpenSystemReportCommand = ReactiveCommand.CreateFromTask(OpenSystemReport).DisposeWith(SubscriptionDisposables);
        OpenSystemReportCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));

        SwissMadeSoftwareCommand = ReactiveCommand.CreateFromTask(OpenSwissMadeSoftware).DisposeWith(SubscriptionDisposables);
        SwissMadeSoftwareCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));

        OpenFaqCommand = ReactiveCommand.CreateFromTask(OpenFaq).DisposeWith(SubscriptionDisposables);
        OpenFaqCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));

        OpenMyActivitiesCommand = ReactiveCommand.CreateFromTask(OpenMyActivities).DisposeWith(SubscriptionDisposables);
        OpenMyActivitiesCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));
        
        OpenMyAccountCommand = ReactiveCommand.CreateFromTask(OpenMyAccount).DisposeWith(SubscriptionDisposables);
        OpenMyAccountCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex));

        // The lists are built once here with the current translations. ReloadLanguage rebuilds
        // them again when Load runs.
        LoadLocationMenuList();
        LoadServicesMenuList();
        LoadSettingsMenuList();
        LoadContactMenuList();

        // The translated "AppMenuVersion" text is a format string: placeholder 0 receives the
        // current year and placeholder 1 the app version string.
        AppVersion = string.Format(TranslationService.Translate("AppMenuVersion"), DateTimeProvider.Now.Year, _appInfo.VersionString);

        // WhenAnyValue emits the current value on subscription, so UpdateIsLoggedIn also runs once
        // right away. After that it runs on every login change, but it only toggles the profile
        // item's visibility; the account card text is refreshed only by ReloadLanguage.
        this.WhenAnyValue(x => x.IsLoggedIn).Subscribe(_ => UpdateIsLoggedIn());
    }

    /// <summary>
    /// The base load runs first so that state it prepares, such as IsLoggedIn, is settled before
    /// the texts and lists are rebuilt.
    /// </summary>
    protected override async Task Load()
    {
        await base.Load();

        ReloadLanguage();
        // The house-service check comes last and never throws out of Load, because
        // LoadHouseServices swallows failures.
        await LoadHouseServices();
    }

    /// <summary>
    /// Rewrites every translated string and rebuilds all four menu lists, so items pick up the new
    /// language and the current IsLoggedIn value.
    /// </summary>
    public override void ReloadLanguage()
    {
        if (IsLoggedIn)
        {
            // If no profile is loaded, the null-conditional leaves the title null instead of
            // throwing.
            AccountCardTitle = _currentPostUserProfile?.Fullname;
            AccountCardSubtitle = TranslationService.Translate("LoggedInTitle");
        }
        else
        {
            AccountCardTitle = TranslationService.Translate("AppMenuLoggedOutMessage");
            AccountCardSubtitle = TranslationService.Translate("LoggedOutTitle");
        }

        NewsTitle = TranslationService.Translate("AppMenu_NewsTitle");
        HouseServiceTitle = TranslationService.Translate("AppMenu_HouseServiceTitle");
        MyActivitiesTitle = TranslationService.Translate("MyOrders");

        SettingsTitle = TranslationService.Translate("AppMenu_SettingsTitle");
        // Rebuilding the settings list also creates a new _myAccountSectionItem whose IsVisible is
        // taken from IsLoggedIn at this moment.
        LoadSettingsMenuList();
        LocationAndPricesTitle = TranslationService.Translate("AppMenu_LocationAndPricesTitle");
        LoadLocationMenuList();
        ServicesTitle = TranslationService.Translate("AppMenu_ServicesTitle");
        LoadServicesMenuList();
        ContactTitle = TranslationService.Translate("AppMenu_ContactTitle");
        LoadContactMenuList();
    }

    /// <summary>
    /// Does nothing when the settings list has not been built yet, so the field is still null.
    /// </summary>
    private void UpdateIsLoggedIn()
    {
        if (_myAccountSectionItem is not null)
        {
            _myAccountSectionItem.IsVisible = IsLoggedIn;
        }
    }

    /// <summary>
    /// One command serves as both login and logout, depending on the current state.
    /// </summary>
    private async Task Login()
    {
        if (!IsLoggedIn)
        {
            // The "menu" argument is passed to the login flow alongside the flag.
            await _appStateService.PerformAppLogin(true, "menu");
        }
        else
        {
            // When the user is logged in, a confirmation dialog is shown first. Logout happens
            // only if the user picks the affirmative button.
            var actionOk = await DialogService.DisplayAlert(
                TranslationService.Translate("Logout"),
                TranslationService.Translate("LogoutPopupTitle"),
                TranslationService.Translate("Ja"),
                TranslationService.Translate("Nein")
            );

            if (actionOk)
            {
                await _appStateTransitionService.PerformLogoutTransition(true, LogoutReason.UserLogout);
            }
        }
    }

    /// <summary>
    /// Any exception from the check counts as "no house services", so the related UI stays hidden
    /// rather than Load failing.
    /// </summary>
    private async Task LoadHouseServices()
    {
        try
        {
            HasHouseServices = await _houseServiceModel.CheckHasHouseService();
        }
        catch
        {
            HasHouseServices = false;
        }
    }

    /// <summary>
    /// Builds two sections, locations and prices. Three of the four items go through OpenService;
    /// the international prices item uses its own command.
    /// </summary>
    private void LoadLocationMenuList()
    {
        // A fresh collection is assigned before AddRange (DynamicData's extension), so bindings
        // see a new collection instead of item-level changes.
        LocationMenuListSections = [];
        LocationMenuListSections.AddRange(new List<MenuListSection>()
        {
            new()
            {
                Subtitle = TranslationService.Translate("AppMenu_LocationAndPrices_LocationTitle"),
                SectionItems =
                [
                    new(ServiceProvider)
                    {
                        // The first item opens the location search plainly. The second opens the
                        // location finder with a LocationSearchPageParameters carrying a single
                        // preset filter. LocationFinder has no entry in the tracking map, so its
                        // raw page key is tracked.
                        FeatureIdentifier = EFeatureIdentifier.Location,
                        Text = TranslationService.Translate("AppMenu_LocationAndPrices_Location_LocationAndOpeningHours"),
                        TappedCommand = OpenServiceCommand,
                        CommandParameter = new NavigationMessage(PageConstants.LocationSearch)
                    },
                    new(ServiceProvider)
                    {
                        FeatureIdentifier = EFeatureIdentifier.Location,
                        Text = TranslationService.Translate("AppMenu_LocationAndPrices_Location_DalmeNixTerminals"),
                        TappedCommand = OpenServiceCommand,
                        CommandParameter = new NavigationMessage(PageConstants.LocationFinder, new LocationSearchPageParameters
                        {
                            Filters = new List<string>()
                            {
                                ELocationFilterType.KeyDalmeNix24_2
                            }
                        })
                    }
                ]
            },
            new()
            {
                Subtitle = TranslationService.Translate("AppMenu_LocationAndPrices_PricesTitle"),
                SectionItems =
                [
                    new(ServiceProvider)
                    {
                        // The calculator receives the Letter consignment type as its navigation
                        // parameter. The international item has no CommandParameter because
                        // OpenInternationalPrices opens a URL from the prices model.
                        FeatureIdentifier = EFeatureIdentifier.Prices,
                        Text = TranslationService.Translate("AppMenu_LocationAndPrices_Prices_Letter_And_Parcel"),
                        TappedCommand = OpenServiceCommand,
                        CommandParameter = new NavigationMessage(PageConstants.PriceCalculator, PricesViewModel.EConsignmentType.Letter)
                    },
                    new(ServiceProvider)
                    {
                        FeatureIdentifier = EFeatureIdentifier.Prices,
                        Text = TranslationService.Translate("AppMenu_LocationAndPrices_Prices_International"),
                        RightGlyph = "Õ",
                        TappedCommand = OpenInternationalPricesCommand
                    }
                ]
            }
        });
    }

    /// <summary>
    /// Builds the send and receive sections. All eight items use OpenServiceCommand, and most
    /// navigate by a service's WebViewKey rather than by a page constant.
    /// </summary>
    private void LoadServicesMenuList()
    {
        ServicesMenuListSections = [];
        ServicesMenuListSections.AddRange(new List<MenuListSection>()
        {
            new()
            {
                Subtitle = TranslationService.Translate("AppMenu_Services_SendTitle"),
                SectionItems =
                [
                    new(ServiceProvider)
                    {
                        // Each item carries a FeatureIdentifier, unlike the settings and contact
                        // items, which set none.
                        FeatureIdentifier = EFeatureIdentifier.MCS_L,
                        Text = TranslationService.Translate("AppMenu_Services_Send_FrankLetters"),
                        TappedCommand = OpenServiceCommand, CommandParameter = new NavigationMessage(IMcsLetterService.WebViewKey)
                    },
                    new(ServiceProvider)
                    {
                        FeatureIdentifier = EFeatureIdentifier.MCS_P,
                        Text = TranslationService.Translate("AppMenu_Services_Send_SendParcels"),
                        TappedCommand = OpenServiceCommand, CommandParameter = new NavigationMessage(IMcsParcelService.WebViewKey)
                    },
                    new(ServiceProvider)
                    {
                        FeatureIdentifier = EFeatureIdentifier.DalmeNix24,
                        Text = TranslationService.Translate("AppMenu_Services_Send_SendDalmeNix"),
                        TappedCommand = OpenServiceCommand, CommandParameter = new NavigationMessage(IDalmeNixService.WebViewKey)
                    },
                    new(ServiceProvider)
                    {
                        FeatureIdentifier = EFeatureIdentifier.AddressCheck,
                        Text = TranslationService.Translate("AppMenu_Services_Send_CheckAddress"),
                        TappedCommand = OpenServiceCommand, CommandParameter = new NavigationMessage(IAddressCheckService.WebViewKey)
                    }
                ]
            },
            new()
            {
                Subtitle = TranslationService.Translate("AppMenu_Services_ReceiveTitle"),
                SectionItems =
                [
                    new(ServiceProvider)
                    {
                        // The damage-case item passes a DamageCasePageMessage built with "entry"
                        // as the page's navigation parameter.
                        FeatureIdentifier = EFeatureIdentifier.Notification,
                        Text = TranslationService.Translate("AppMenu_Services_Receive_MyConsignments"),
                        TappedCommand = OpenServiceCommand, CommandParameter = new NavigationMessage(INotificationService.WebViewKey)
                    },
                    new(ServiceProvider)
                    {
                        FeatureIdentifier = EFeatureIdentifier.NotificationOptIn,
                        Text = TranslationService.Translate("AppMenu_Services_Receive_ScanCollectionCode"),
                        TappedCommand = OpenServiceCommand, CommandParameter = new NavigationMessage(INotificationOptInService.WebViewKey)
                    },
                    new(ServiceProvider)
                    {
                        FeatureIdentifier = EFeatureIdentifier.DamageCase,
                        Text = TranslationService.Translate("AppMenu_Services_Receive_DamageCase"),
                        TappedCommand = OpenServiceCommand, CommandParameter = new NavigationMessage(PageConstants.DamageCaseView, new DamageCasePageMessage("entry"))
                    },
                    new(ServiceProvider)
                    {
                        FeatureIdentifier = EFeatureIdentifier.WebStamp,
                        Text = TranslationService.Translate("AppMenu_Services_Receive_WebStampVideo"),
                        TappedCommand = OpenServiceCommand, CommandParameter = new NavigationMessage(IExplainVideoService.WebViewKey)
                    }
                ]
            }
        });
    }

    /// <summary>
    /// Builds one unnamed section: profile, notifications and other settings.
    /// </summary>
    private void LoadSettingsMenuList()
    {
        SettingsMenuListSections = [];
        // The profile item is created separately and kept in a field so that UpdateIsLoggedIn can
        // change its visibility without rebuilding the list. It starts visible only when the user
        // is logged in.
        _myAccountSectionItem = new MenuListSectionItem(ServiceProvider)
        {
            Text = TranslationService.Translate("AppMenu_Settings_MyProfile"),
            TappedCommand = OpenServiceCommand,
            CommandParameter = new NavigationMessage(PageConstants.SettingsAccount),
            IsVisible = IsLoggedIn
        };
        SettingsMenuListSections.AddRange(new List<MenuListSection>()
        {
            new()
            {
                SectionItems =
                [
                    _myAccountSectionItem,
                    new(ServiceProvider)
                    {
                        Text = TranslationService.Translate("AppMenu_Settings_Notifications"),
                        TappedCommand = OpenServiceCommand,
                        CommandParameter = new NavigationMessage(PageConstants.SettingsNotification)
                    },
                    new(ServiceProvider)
                    {
                        Text = TranslationService.Translate("AppMenu_Settings_Other"),
                        TappedCommand = OpenServiceCommand,
                        CommandParameter = new NavigationMessage(PageConstants.SettingsOther)
                    }
                ]
            }
        });
    }

    /// <summary>
    /// Builds one unnamed section. Support and legal navigate through OpenService, while FAQ uses
    /// OpenFaqCommand, which opens a CMS-provided URL.
    /// </summary>
    private void LoadContactMenuList()
    {
        ContactMenuListSections = [];
        ContactMenuListSections.AddRange(new List<MenuListSection>
        {
            new()
            {
                SectionItems =
                [
                    new(ServiceProvider)
                    {
                        Text = TranslationService.Translate("AppMenu_Contact_SupportAndHelp"),
                        TappedCommand = OpenServiceCommand,
                        CommandParameter = new NavigationMessage(PageConstants.ContactSupport)
                    },
                    new(ServiceProvider)
                    {
                        Text = TranslationService.Translate("AppMenu_Contact_FAQ"),
                        TappedCommand = OpenFaqCommand
                    },
                    new(ServiceProvider)
                    {
                        Text = TranslationService.Translate("AppMenu_Contact_LegalAspects"),
                        TappedCommand = OpenServiceCommand,
                        CommandParameter = new NavigationMessage(PageConstants.InfoLegal)
                    }
                ]
            }
        });
    }

    /// <summary>
    /// Tracked under "menu-my_account" through the map, then shown modally rather than pushed.
    /// </summary>
    private async Task OpenMyAccount()
    {
        TrackEvent(PageConstants.AccountCard, "menu");
        await OpenModal(PageConstants.AccountCard);
    }

    /// <summary>
    /// The page key doubles as the tracking key. For example, PageConstants.News maps to
    /// "menu-news", while SettingsAccount, ContactSupport and InfoLegal have no map entry and are
    /// tracked under their raw keys.
    /// </summary>
    private async Task OpenService(NavigationMessage navigationMessage)
    {
        TrackEvent(navigationMessage.PageKey, "menu");
        await NavigateTo(navigationMessage);
    }

    /// <summary>
    /// Resolves a tracking label and sends the same value as both identifier and label, always
    /// under the "dashboard-menu" area.
    /// </summary>
    private void TrackEvent(string pageKeyOrLabel, string type)
    {
        // The key is either a page constant, a WebViewKey or a free label such as "open-faq". Only
        // mapped keys are translated; for example, "open-faq" is not in the map, so "open-faq"
        // itself is sent.
        if (_pageConstantsTrackingTileMapping.TryGetValue(pageKeyOrLabel, out var value))
        {
            Tracker.TrackSelectMenu(type, value, value, "dashboard-menu");
        }
        else
        {
            Tracker.TrackSelectMenu(type, pageKeyOrLabel, pageKeyOrLabel, "dashboard-menu");
        }
    }

    private async Task OpenNews()
    {
        TrackEvent(PageConstants.News, "menu");
        await NavigateTo(PageConstants.News);
    }

    private async Task OpenHouseService()
    {
        TrackEvent(PageConstants.HouseServiceInfo, "menu");
        await NavigateTo(PageConstants.HouseServiceInfo);
    }

    /// <summary>
    /// Bypasses TrackEvent: it tracks with the category "settings", a fixed identifier, the
    /// translated item text as label and the area "menu-prices".
    /// </summary>
    private async Task OpenInternationalPrices()
    {
        Tracker.TrackSelectMenu("settings", "tile_international_prices", TranslationService.Translate("AppMenu_LocationAndPrices_Prices_International"), "menu-prices");
        // The URL from the prices model is handed to the URL detector rather than opened directly.
        await _urlDetector.UseCode(_pricesServiceModel.GetInternationalPricesUrl());
    }

    /// <summary>
    /// Shown as a modal and tracked as "menu-system_report".
    /// </summary>
    private async Task OpenSystemReport()
    {
        TrackEvent(PageConstants.SettingsSystemReport, "menu");
        await OpenModal(PageConstants.SettingsSystemReport);
    }

    private async Task OpenSwissMadeSoftware()
    {
        TrackEvent("open-swiss-made-software", "menu");
        // The URL comes from the CMS key "SwissMadeSoftwareUrl"; the second argument passed to
        // GetUrl is "OpenSwissMadeSoftware".
        await PlatformFeatures.OpenURL(_cmsService.GetUrl("SwissMadeSoftwareUrl", "OpenSwissMadeSoftware"), false);
    }

    private async Task OpenFaq()
    {
        TrackEvent("open-faq", "menu");
        // Same pattern as OpenSwissMadeSoftware but with the CMS key "AppMenu_FAQ_Url" and true as
        // OpenURL's second argument.
        await PlatformFeatures.OpenURL(_cmsService.GetUrl("AppMenu_FAQ_Url", "OpenFaq"), true);
    }
    
    /// <summary>
    /// Tracked as "tile_activity", the only entry in the map without a "menu-" prefix.
    /// </summary>
    private async Task OpenMyActivities()
    {
        TrackEvent(PageConstants.Activity, "menu");
        await NavigateTo(PageConstants.Activity);
    }

    /// <summary>
    /// Maps page keys and WebViewKeys to tracking labels for TrackEvent. Because a collection
    /// initializer calls Add, two constants with the same string value would throw while the type
    /// initializes. Keys missing from the map fall back to the raw key.
    /// </summary>
    private static readonly Dictionary<string, string> _pageConstantsTrackingTileMapping = new()
    {
        {PageConstants.LocationSearch, "menu-locations"},
        {PageConstants.PriceCalculator, "menu-prices"},
        {IMcsLetterService.WebViewKey, "menu-mcs-letter"},
        {IMcsParcelService.WebViewKey, "menu-mcs-parcel"},
        {IAddressCheckService.WebViewKey, "menu-zipsearch"},
        {INotificationService.WebViewKey, "menu-my-consignments"},
        {INotificationOptInService.WebViewKey, "menu-collection-note"},
        {PageConstants.DamageCaseView, "menu-damage-dase"},
        {PageConstants.AccountCard, "menu-my_account"},
        {PageConstants.SettingsOther, "menu-settings"},
        {PageConstants.SettingsNotification, "menu-push_settings"},
        {ISendingService.WebViewKey, "menu-webview"},
        {PageConstants.News, "menu-news"},
        {PageConstants.HouseServiceInfo, "menu-house-service-info"},
        {PageConstants.SettingsSystemReport, "menu-system_report"},
        {PageConstants.Activity, "tile_activity"},
    };
}
