using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Storage;
using MonkeyCache.FileStore;
using Plugin.StoreReview;
using Plugin.StoreReview.Abstractions;
using RenveRio.Mobile.Business;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.LiveTracking;
using RenveRio.Mobile.Business.Models.Activity;
using RenveRio.Mobile.Business.Models.AddressChecker;
using RenveRio.Mobile.Business.Models.Cms;
using RenveRio.Mobile.Business.Models.CustomerIdentification;
using RenveRio.Mobile.Business.Models.DamageCase;
using RenveRio.Mobile.Business.Models.Favorites;
using RenveRio.Mobile.Business.Models.HouseService;
using RenveRio.Mobile.Business.Models.Hub;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Models.MailpieceModel.MailpieceOrder;
using RenveRio.Mobile.Business.Models.MailpieceModel.MailpieceTracking;
using RenveRio.Mobile.Business.Models.MobileAuthenticator;
using RenveRio.Mobile.Business.Models.MobileCodeService;
using RenveRio.Mobile.Business.Models.DalmeNix;
using RenveRio.Mobile.Business.Models.PickAtHomeV2;
using RenveRio.Mobile.Business.Models.Prices;
using RenveRio.Mobile.Business.Models.ScannerTargetDataService;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.Business.Services.AddressChecker;
using RenveRio.Mobile.Business.Services.ApiService;
using RenveRio.Mobile.Business.Services.AVGK;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Cms;
using RenveRio.Mobile.Business.Services.CustomerIdentification;
using RenveRio.Mobile.Business.Services.DamageCase;
using RenveRio.Mobile.Business.Services.HouseService;
using RenveRio.Mobile.Business.Services.Hub;
using RenveRio.Mobile.Business.Services.LanguageProvider;
using RenveRio.Mobile.Business.Services.LiveTracking;
using RenveRio.Mobile.Business.Services.Location;
using RenveRio.Mobile.Business.Services.Location.Client;
using RenveRio.Mobile.Business.Services.MailpieceOrder;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking;
using RenveRio.Mobile.Business.Services.Mcs;
using RenveRio.Mobile.Business.Services.DalmeNix;
using RenveRio.Mobile.Business.Services.Notifica;
using RenveRio.Mobile.Business.Services.PickAtHome.V2;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.Business.Services.ScannerTargetDataService;
using RenveRio.Mobile.Business.Services.TaskScheduler;
using RenveRio.Mobile.Business.Services.TaskScheduler.TaskExecutor;
using RenveRio.Mobile.Business.Services.TaskScheduler.TaskExecutor.Abstraction;
using RenveRio.Mobile.Business.Services.WebStamp;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.Ui.Config.NetworkExtensions;
using RenveRio.Mobile.Ui.Services;
using RenveRio.Mobile.Ui.Services.A11YFocusService;
using RenveRio.Mobile.Ui.Services.Bluetooth;
using RenveRio.Mobile.Ui.Services.RemoteConfig;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Pages.CustomerIdentification;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using RenveRio.Mobile.ViewModel.Pages.LocationSearch;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using RenveRio.Mobile.ViewModel.Pages.Onboarding;
using RenveRio.Mobile.ViewModel.Pages.Settings;
using RenveRio.Mobile.ViewModel.Services;
using RenveRio.Mobile.ViewModel.Services.Availability;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using RenveRio.Mobile.ViewModel.Utilities;
using RenveRio.Mobile.ViewModel.Widgets.ExpandableWidgets;
using ReactiveUI;
using Refit;
using Splat;
using Splat.Microsoft.Extensions.DependencyInjection;
#if !__ANDROID__
using RenveRio.Mobile.Device;
#endif

namespace RenveRio.Mobile.Ui.Config
{
    using AppLogoService = RenveRio.Mobile.Business.Services.AppLogoService;
    using RatingService = RenveRio.Mobile.Business.Services.RatingService;
    using AppUsageService = RenveRio.Mobile.Business.Services.AppUsageService;

    /// <summary>
    /// Collects all of the app's dependency-injection registrations behind one call on
    /// MauiAppBuilder. Services resolve through both Microsoft DI and the Splat locator.
    /// </summary>
    public static class ServiceConfigExtensions
    {
        /// <summary>
        /// Must be called before builder.Build(), because registrations added after the provider is
        /// built are not seen.
        /// </summary>
        public static MauiAppBuilder RegisterServices(this MauiAppBuilder builder)
        {
            // The order of this chain matters only where a step acts immediately rather than
            // adding a registration. UseSplat sets up Splat and ReactiveUI on the locator right
            // now, and UseCache sets the Barrel application id. Both must run before anything that
            // touches Splat, ReactiveUI or MonkeyCache. Plain AddSingleton and AddTransient calls
            // are resolved lazily and can be reordered freely.
            _ = builder.Services.UseSplat()
                .UseCache()
                .RegisterSharedServices()
                .RegisterTransientServices()
                .RegisterErrorHandler()
                .BuildContextAndTranslationServices()
                .BuildAnalyticsServices()
                .AddShinyServices()
                .AddAuthentication()
                .AddServiceApis()
                .AddBluetoothPermissionService()
                .AddDeviceOrientationService()
                .AddDetectors()
                .AddServiceModels()
                .AddViewModels()
                .AddLanguageProvider()
                .AddUtilities();
            // This call runs a second time, after every registration is in place, so the Splat
            // locator sees the complete service collection. The earlier call inside UseSplat
            // happens before any service is added.
            builder.Services.UseMicrosoftDependencyResolver();

            return builder;
        }

        private static IServiceCollection AddLanguageProvider(this IServiceCollection services)
        {
            services.AddSingleton<ILocalLanguageProvider, LocalLanguageProvider>();
            services.AddSingleton<ILocalCacheLanguageProvider, LocalCacheLanguageProvider>();
            services.AddSingleton<IHubLanguageProvider, HubLanguageProvider>();
            return services;
        }
        private static IServiceCollection UseCache(this IServiceCollection services)
        {
            // MonkeyCache uses this id to locate its file store. It must be set before any Barrel
            // instance is created, and changing it points the app at a different store, so data
            // cached under the old id is no longer found.
            Barrel.ApplicationId = "group.example.mobileapp";
            return services;
        }

        private static IServiceCollection UseSplat(this IServiceCollection services)
        {
            // Register microsoft.extensions.dependencyinjection
            services.UseMicrosoftDependencyResolver();

            // Register splat
            var resolver = Locator.CurrentMutable;

            // Splat has to be initialised before ReactiveUI, because ReactiveUI registers its own
            // services on top of the Splat locator.
            resolver.InitializeSplat();
            resolver.InitializeReactiveUI();

            return services;
        }

        private static IServiceCollection RegisterSharedServices(this IServiceCollection services)
        {
            services
            .AddSingleton<IAppInfo>(AppInfo.Current)
            .AddSingleton<IBrowser>(Browser.Default)
            .AddSingleton<IEmail>(Email.Default)
            .AddSingleton<IVersionTracking>(VersionTracking.Default)
            .AddSingleton<IDeviceInfo>(DeviceInfo.Current)
            .AddSingleton<IStoreReview>(CrossStoreReview.Current)
            .AddSingleton<IShare>(Share.Default)
            .AddSingleton<IPhoneDialer>(PhoneDialer.Default)
            .AddSingleton<ILauncher>(Launcher.Default)
            .AddSingleton<IVibration>(Vibration.Default)
            .AddSingleton<IPreferences>(Preferences.Default)
            .AddSingleton<IConnectivity>(Connectivity.Current)
            .AddSingleton<IBattery>(Battery.Default)
#if __ANDROID__
            .AddSingleton<IPermissionService, PermissionService>()
#else
            .AddSingleton<IPermissionService, DevicePermissionService>()
#endif

            .AddSingleton<IScannerService, ScannerService>()
            .AddSingleton<IAppLogoService, AppLogoService>()
            .AddSingleton<IRatingService, RatingService>()
            .AddSingleton<IAppUsageService, AppUsageService>()
            .AddSingleton<Services.AppThemeService.IAppThemeService, Services.AppThemeService.AppThemeService>()
            .AddSingleton<ICmsService, CmsService>()
            .AddSingleton<IBluetoothService, BluetoothService>()
#if __ANDROID__
            .AddSingleton<ICookieStoreService, Services.CookieStoreService.CookieStoreService>()
            .AddSingleton<ICodeGeneratorService, Services.CodeGenerator.CodeGeneratorService>()
            .AddSingleton<IContactPickerService, ContactPickerService>()
            .AddSingleton<IImageService, ImageService>()
            .AddSingleton<IConsentManagementService, Services.ConsentManagement.ConsentManagementService>()
            .AddSingleton<IBrowserInfoService, BrowserInfoService>()
#else
            .AddSingleton<ICookieStoreService, DeviceCookieStoreService>()
            .AddSingleton<ICodeGeneratorService, DeviceCodeGeneratorService>()
            .AddSingleton<IContactPickerService, DeviceContactPickerService>()
            .AddSingleton<IImageService, DeviceImageService>()
            .AddSingleton<IConsentManagementService, DeviceConsentManagementService>()
            .AddSingleton<IBrowserInfoService, DeviceBrowserInfoService>()
#endif
            .AddSingleton<IAppStateService, AppStateService>()
            .AddSingleton<ITaskSchedulerService, TaskSchedulerService>()
            .AddSingleton<ILinkMysTaskExecutor, LinkMysTaskExecutor>()
            .AddSingleton<ISetPushDefaultChannelTaskExecutor, SetPushDefaultChannelTaskExecutor>()
            .AddSingleton<IAdvertisingService, AdvertisingService>()
            .AddSingleton<IFeedbackHelper, FeedbackHelper>()
            .AddSingleton<IAppStateTransitionService, AppStateTransitionService>()
            .AddSingleton<IAppResetService, AppResetService>()
            .AddSingleton<IApiService, ApiService>()
            .AddSingleton<IMessenger>(new WeakReferenceMessenger())
            .AddSingleton<ITickerService, TickerService>()
            .AddSingleton<ILocationSearchService, LocationSearchService>()
            .AddSingleton<IConsignmentService, ConsignmentService>()
            .AddSingleton<INavigationService, Navigation.NavigationService>()
            .AddSingleton<IBottomSheetService, BottomSheetService>()
            .AddSingleton<IPopupService, PopupService>()
            .AddSingleton<IAvailabilityService, AvailabilityService>()
            .AddSingleton<ICreditCardService, CreditCardService>()
            .AddSingleton<ICountryUtility, CountryUtility>()
            .AddSingleton<IRemoteConfig, RemoteConfig>()
            .AddSingleton<IA11YFocusService, A11YFocusService>();
            // This registers under the concrete type that SecureStorage.Default returns, not under
            // ISecureStorage. Anything resolving ISecureStorage will not receive this instance.
            services.AddSingleton(SecureStorage.Default);
            services.AddSingleton<IMigrationService, MigrationService>();
            services.AddSingleton<ISettingsService, SettingsService>();
            services.AddSingleton<IFileShareService, FileShareService>();
            services.AddSingleton<IDialogService, DialogService>();
            services.AddSingleton<ILogService, LogService>();

            services.AddSingleton<IPlatformFeatures, Services.PlatformFeatures>();
            return services;
        }

        /// <summary>
        /// Scanner is transient, so every resolution yields a fresh instance with no state shared
        /// between scans. IScannerService, by contrast, is a singleton.
        /// </summary>
        private static IServiceCollection RegisterTransientServices(this IServiceCollection services) => services
            .AddTransient<IScanner, Scanner>();

        private static IServiceCollection AddDetectors(this IServiceCollection services)
        {
            services.AddSingleton<IVideoWebStampDetector, VideoWebStampDetector>();
            services.AddSingleton<IAppCustomUrlDetector, AppCustomUrlDetector>();
#if __ANDROID__
            services.AddSingleton<IVCardDetector, Services.Detectors.VCardDetector>();
#else
            services.AddSingleton<IVCardDetector, DeviceVCardDetector>();
#endif
            services.AddSingleton<IUrlDetector, UrlDetector>();
            // No special-code or image-metadata detector is in the tree, and nothing resolves either.
            // services.AddSingleton<ISpecialCodeDetector, SpecialCodeDetector>();
            services.AddSingleton<IScannedUrlDetector, ScannedUrlDetector>();
            services.AddSingleton<IPickAtHomeDetector, PickAtHomeDetector>();
            services.AddSingleton<IDalmeNixSendDetector, DalmeNixSendDetector>();
            // services.AddSingleton<IImageMetadataDetector, ImageMetadataDetector>();
            services.AddSingleton<IElWepDetector, ElWepDetector>();
            services.AddSingleton<IDamageCaseDetector, DamageCaseDetector>();
            services.AddSingleton<ICustomUrlDetector, CustomUrlDetector>();
            services.AddSingleton<IConsignmentDetector, ConsignmentDetector>();
            services.AddSingleton<IAppLinkDetector, AppLinkDetector>();
            services.AddSingleton<IMcsDetector, McsDetector>();
            services.AddSingleton<ILocationInfoDetector, LocationInfoDetector>();
            return services;
        }

        private static IServiceCollection AddUtilities(this IServiceCollection services)
        {
            services.AddSingleton<IUrlChecker, UrlChecker>();
            return services;
        }

        /// <summary>
        /// The two named HTTP clients correspond to the OAuth authorization-code and
        /// client-credentials flows. Their names are lookup keys for the clients, so renaming one
        /// here requires renaming it wherever that client is fetched by name.
        /// </summary>
        private static IServiceCollection AddAuthentication(this IServiceCollection services) => services
            .AddAuthenticationClient()
            .AddNamedHttpClient("Client_OAuth_Authorization_Flow")
            .AddNamedHttpClient("Client_OAuth_Client_Credentials_Flow")
            .AddNamedAuthenticatedClient(nameof(MobileAuthenticatorServiceModel))
            .AddSingleton<ITokenService, TokenService>()
            .AddSingleton<ITokenStore, CachedTokenStore>()
            // No refresh-authentication or auth service is in the tree, and nothing resolves either.
            // .AddSingleton<IRefreshAuthenticationService, RefreshAuthenticationService>()
            // .AddSingleton<IAuthService, AuthService>()
            .AddPollyPolicies()
            .AddContentSerializer()
            .AddHttpHandler();

        private static IServiceCollection AddServiceApis(this IServiceCollection services)
        {
            // Only the address checker gets its own serializer, and it keeps nulls and defaults in
            // the JSON. Every other client here falls back to the default serializer that
            // AddContentSerializer registers.
            services.AddNamedRefitService<IAddressCheckerServiceApi>(baseUri: new Uri("https://webservices.example:17023/IN_SYNSYN_EXT"), GetContentSerializerForAddressChecker());
            // Each Refit client is bound to one fixed base URI at startup. Changing an endpoint
            // here affects every caller of that interface.
            return services.AddNamedRefitService<IAkzLiveTrackingApi>(baseUri: new Uri("https://mys.api.example/logistics/tracking/live/v1"))
                .AddNamedRefitService<IAVGKServiceApi>(baseUri: new Uri("https://vgk.api.example/logistics/parcel/label/generation/v1"))
                .AddNamedRefitService<IBranchCounterService>(baseUri: new Uri("https://mobileapp.api.example/branch/queuing/v1"))
                .AddNamedRefitService<ICmsServiceApi>(baseUri: new Uri("https://www.portal.example/"))
                .AddNamedRefitService<IDamageCaseServiceApi>(baseUri: new Uri("https://mobileapp.api.example/damagecase/v1"))
                .AddNamedRefitService<ILocationSearchServiceApi>(baseUri: new Uri("https://mobileapp.api.example/location"))
                .AddNamedRefitService<IMailpieceOrderServiceApi>(baseUri: new Uri("https://mys.api.example/logistics/mailpiece/order/v1"))
                .AddNamedRefitService<IMailpieceTrackingServiceApi>(baseUri: new Uri("https://mys.api.example/logistics/mailpiece/tracking/v1"))
                .AddNamedRefitService<IMCSServiceApi>(baseUri: new Uri("https://mobilecodeservice.api.example/logistics/mailpiece/label/reference/v1"))
                .AddNamedRefitService<IDalmeNixServiceApi>(baseUri: new Uri("https://mp24hub.api.example/logistics/delivery/parcel/customer/mp24hub"))
                .AddNamedRefitService<INotificaServiceApi>(baseUri: new Uri("https://notification.api.example/push/v1"))
                .AddNamedRefitService<IPickAtHomeV2ServiceApi>(baseUri: new Uri("https://dcapi.api.example/delivery/collection/order"))
                .AddNamedRefitService<IWebStampServiceApi>(baseUri: new Uri("https://webstamp.api.example/logistics/letter/label/v1"))
                .AddNamedRefitService<IHouseServiceApi>(baseUri: new Uri("https://lad.api.example/logistics/delivery/customer/domicile/services/v1"))
                .AddNamedRefitService<IHubServiceApi>(baseUri: new Uri("https://mobileapp.api.example/hub/v1"))
                .AddNamedRefitService<IScannerTargetDataServiceApi>(baseUri: new Uri("https://mobileapp.api.example/scanner/v1"));
        }

        private static IServiceCollection AddServiceModels(this IServiceCollection services)
        {
            services.AddSingleton<IScannerTargetDataServiceModel, ScannerTargetDataServiceModel>();
            services.AddSingleton<IHubServiceModel, HubServiceModel>();
            services.AddSingleton<IHouseServiceModel, HouseServiceModel>();
            services.AddSingleton<IAddressCheckerServiceModel, AddressCheckerServiceModel>();
            // The factory defers the choice to first resolution, when settings can be read. A
            // plain type mapping could not switch between the real and mock implementation.
            services.AddSingleton<IDalmeNixServiceModel>(sp => CreateServiceOrMock<IDalmeNixServiceModel>(sp, new DalmeNixServiceModel(sp), new MockDalmeNixServiceModel(sp)));
            services.AddSingleton<ILiveTrackingServiceModel>(sp => CreateServiceOrMock<ILiveTrackingServiceModel>(sp, new LiveTrackingServiceModel(sp), new MockLiveTrackingServiceModel(sp)));
            services.AddSingleton<IActivityServiceModel, ActivityServiceModel>();
            services.AddSingleton<ICmsDashboardModel, CmsDashboardModel>();
            services.AddSingleton<IPricesServiceModel, PricesServiceModel>();
            services.AddSingleton<IFavoriteModel, FavoriteModel>();
            services.AddSingleton<IPickAtHomeV2ServiceModel, PickAtHomeV2ServiceModel>();
            services.AddSingleton<IMcsServiceModel, McsServiceModel>();
            services.AddSingleton<ILocationService, LocationService>();
            services.AddSingleton<ILocationServiceModel, LocationServiceModel>();
            services.AddSingleton<IDamageCaseServiceModel, DamageCaseServiceModel>();
            services.AddSingleton<IMobileAuthenticatorServiceModel, MobileAuthenticatorServiceModel>();
            services.AddSingleton<IMailpieceOrderServiceModel, MailpieceOrderServiceModel>();
            services.AddSingleton<IMailpieceTrackingServiceModel, MailpieceTrackingServiceModel>();
            services.AddSingleton<IBranchCounterModel, BranchCounterModel>();

            return services;
        }

        /// <summary>
        /// Picks between two instances that the caller has already built. Both constructors run
        /// every time, so a mock's constructor side effects happen even when mock mode is off, and
        /// so do the real model's when it is on. The instance that isn't chosen is simply dropped.
        /// </summary>
        private static TInterface CreateServiceOrMock<TInterface>(IServiceProvider sp, TInterface serviceModel, TInterface serviceModelMock)
        {
            // The developer mock flag is read once, at the moment the singleton is first resolved.
            // Toggling it later has no effect on an instance that already exists, so a switch
            // needs a restart or a new container. ISettingsService must be registered, or
            // GetRequiredService throws.
            var isMock = sp.GetRequiredService<ISettingsService>().IsDeveloperMockModeEnabled;
            return isMock ? serviceModelMock : serviceModel;
        }

        /// <summary>
        /// The two widget view models are transient, so each widget placement gets its own
        /// instance. Other view models are registered by the grouped helper methods.
        /// </summary>
        private static IServiceCollection AddViewModels(this IServiceCollection services) => services
            .AddCustomerIdentificationViewModels()
            .AddDamageCaseViewModels()
            .AddLocationSearchViewModels()
            .AddControlsViewModels()
            .AddSettingsViewModels()
            .AddOnboardingViewModels()
            .AddTransient<PricesWidgetViewModel>()
            .AddTransient<NearbyLocationWidgetViewModel>();

        private static IServiceCollection AddBluetoothPermissionService(this IServiceCollection services)
        {
            // Platform.AppContext is read when the factory runs, which is on first resolution. On
            // Android it must be available by then.
#if __ANDROID__
            services.AddSingleton<IBluetoothPermissionService>((serviceProvider) => new BluetoothPermissionService(serviceProvider, Platform.AppContext));
#else
            services.AddSingleton<IBluetoothPermissionService, DeviceBluetoothPermissionService>();
#endif
            return services;
        }

        private static IServiceCollection AddDeviceOrientationService(this IServiceCollection services)
        {
            // As with the Bluetooth service, the context is captured on first resolution and kept
            // for the lifetime of the singleton.
#if __ANDROID__
            services.AddSingleton<IDeviceOrientationService>(_ => new Services.DeviceOrientationService.DeviceOrientationService(Platform.AppContext));
#else
            services.AddSingleton<IDeviceOrientationService, RenveRio.Mobile.Device.DeviceOrientationService>();
#endif
            return services;
        }

        private static IHttpContentSerializer GetContentSerializerForAddressChecker()
        {
            // JsonIgnoreCondition.Never writes every property, including null and default values,
            // so the address checker API always receives the full set of fields.
            return new SystemTextJsonContentSerializer(new JsonSerializerOptions
            {
                DefaultIgnoreCondition = JsonIgnoreCondition.Never,
            });
        }

        /// <summary>
        /// Both registrations are singletons, so the app context and translations are shared across
        /// every page.
        /// </summary>
        private static IServiceCollection BuildContextAndTranslationServices(this IServiceCollection services)
        {
            services.AddSingleton<ICurrentAppContext, CurrentAppContext>();
            services.AddSingleton<RenveRio.Mobile.Business.Abstraction.ITranslationService, ViewModel.Services.TranslationService>();
            return services;
        }

        private static IServiceCollection RegisterErrorHandler(this IServiceCollection services) => services
            .AddSingleton<IDalmeNixErrorHandler, Services.ErrorHandler.DalmeNixErrorHandler>()
            .AddSingleton<IMcsErrorHandler, McsErrorHandler>();
    }
}
