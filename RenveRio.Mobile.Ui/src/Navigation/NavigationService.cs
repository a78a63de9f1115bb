/*
 * Turns navigation messages into MAUI pages and places them on the app shell's main stack, on the
 * top modal's own stack, or in a new modal sheet. CreatePage maps each page key to a page
 * instance, either directly or through a provider factory, and records the key on the tracking
 * context. NavigateTo, NavigateToRoot, OpenModal and CloseModal share one static semaphore and
 * hand off to private variants. The private variants call each other without taking the lock
 * again, because SemaphoreSlim is not reentrant and a second wait would block forever.
 * LastNavigation keeps the latest NavigateTo message so that a later message flagged to redo can
 * carry it as its pending navigation. Stack changes run through the shell's dispatcher.
 */
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using DynamicData.Binding;
using DynamicData.Kernel;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Page = Microsoft.Maui.Controls.Page;
using NavigationPage = Microsoft.Maui.Controls.NavigationPage;
using MyConsignmentImagePreviewViewModel = RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details.MyConsignmentImagePreviewViewModel;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.Ui.Controls.Popups;
using static RenveRio.Mobile.Ui.Controls.Popups.BottomSheetLegacyPage;
using RenveRio.Mobile.Ui.Pages;
using RenveRio.Mobile.Ui.Pages.Activity;
using RenveRio.Mobile.Ui.Pages.Base.Abstraction;
using RenveRio.Mobile.Ui.Pages.DamageCase;
using RenveRio.Mobile.Ui.Pages.Dashboard;
using RenveRio.Mobile.Ui.Pages.HouseService;
using RenveRio.Mobile.Ui.Pages.LocationSearch;
using RenveRio.Mobile.Ui.Pages.MyConsignments;
using RenveRio.Mobile.Ui.Pages.MyConsignments.Details;
using RenveRio.Mobile.Ui.Pages.MyConsignments.Details.MyConsignmentDetailsImagePreview;
using RenveRio.Mobile.Ui.Pages.DalmeNix;
using RenveRio.Mobile.Ui.Pages.Onboarding;
using RenveRio.Mobile.Ui.Pages.Scanner;
using RenveRio.Mobile.Ui.Pages.Settings;
using RenveRio.Mobile.Ui.Pages.ZipCodeSearch;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Pages;
using RenveRio.Mobile.ViewModel.Pages.HouseService;
using RenveRio.Mobile.ViewModel.Pages.InfoPages;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;
using RenveRio.Mobile.ViewModel.Pages.DalmeNix;
using RenveRio.Mobile.ViewModel.Pages.Onboarding;
using RenveRio.Mobile.ViewModel.Pages.Settings;
using RenveRio.Mobile.ViewModel.Pages.ZipCodeSearch;
using System.Reflection;
using Location = RenveRio.Mobile.Business.Models.Location.Location;

namespace RenveRio.Mobile.Ui.Navigation
{
    public class NavigationService : INavigationService
    {
        /// <summary>
        /// Every dependency below is resolved from this provider, and CreatePage passes it to each
        /// page it builds.
        /// </summary>
        private readonly IServiceProvider _serviceProvider;

        private readonly ILogger<NavigationService>? _logger;
        private readonly ITracker _tracker;
        private readonly IAppStateService _appStateService;
        private readonly IAvailabilityService _availabilityService;
        private readonly ITrackingContext _trackingContext;
        /// <summary>
        /// Static, so all NavigationService instances share this one-slot lock and their guarded
        /// operations run one at a time.
        /// </summary>
        private static readonly SemaphoreSlim SemaphoreSlim = new(1, 1);
        /// <summary>
        /// Assigned in NavigateTo before the connectivity check, so a request that ended on the
        /// no-connection page is still recorded here.
        /// </summary>
        private NavigationMessage? LastNavigation { get; set; }

        /// <summary>
        /// Resolves the services up front. GetRequiredService throws if a service is not
        /// registered, so construction fails rather than a later navigation.
        /// </summary>
        public NavigationService(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
            _logger = _serviceProvider.GetRequiredService<ILogger<NavigationService>>();
            _tracker = _serviceProvider.GetRequiredService<ITracker>();
            _appStateService = _serviceProvider.GetRequiredService<IAppStateService>();
            _availabilityService = _serviceProvider.GetRequiredService<IAvailabilityService>();
            _trackingContext = _serviceProvider.GetRequiredService<ITrackingContext>();
        }

        /// <summary>
        /// Runs without the semaphore and acts only when the application's main page is an
        /// AppShell. A created page that is not a ContentPage, or that matches the current page by
        /// ToString, is dropped.
        /// </summary>
        public async Task OpenSinglePage(NavigationMessage navigationMessage)
        {
            if (Microsoft.Maui.Controls.Application.Current?.MainPage is AppShell appShell)
            {
                var page = await CreatePage(navigationMessage.PageKey, navigationMessage.Parameters, navigationMessage.PendingNavigation);

                if (page is ContentPage contentPage &&
                    !IsNextSinglePageAlreadyOnStack(page))
                {
                    await appShell.Dispatcher.DispatchAsync(async () =>
                    {
                        await appShell.ShowSinglePage(contentPage);
                    });
                }
            }
        }

        /// <summary>
        /// Compares by ToString. For a page type that does not override it, this compares type
        /// names, so any page of the same type as the current one counts as already shown.
        /// </summary>
        private bool IsNextSinglePageAlreadyOnStack(Page page)
        {
            var shell = (Microsoft.Maui.Controls.Application.Current?.MainPage as Microsoft.Maui.Controls.Shell);

            return shell != null && shell.CurrentPage.ToString() == page.ToString();
        }

        /// <summary>
        /// The whole sequence holds the shared lock. The offline branch therefore calls the private
        /// modal opener, because calling the public one here would wait on the lock this call
        /// already holds.
        /// </summary>
        public async Task NavigateTo(NavigationMessage navigationMessage)
        {
            await SemaphoreSlim.WaitAsync();
            {
                try
                {
                    // This must run before LastNavigation is overwritten below; otherwise the
                    // message would point at itself as its pending navigation.
                    if (navigationMessage.RedoLastNavigation)
                    {
                        navigationMessage.PendingNavigation = LastNavigation;
                    }

                    LastNavigation = navigationMessage;
                    if (_availabilityService.IsInternetConnectionAvailable)
                    {
                        await LoadNavigatedPage(navigationMessage);
                    }
                    else
                    {
                        await OpenModalPrivate(new NavigationModalMessage("no-internet-connection", needsLogin: false));
                    }
                }
                finally
                {
                    SemaphoreSlim.Release();
                }
            }
        }

        /// <summary>
        /// Takes no lock itself. It pops inside the top modal while that modal's own stack holds
        /// more than one page. When the top modal is down to its last page, it closes the modal
        /// through the locked CloseModal. With no modal open, it pops the main stack.
        /// </summary>
        public async Task NavigateBack(NavigationBackMessage navigationMessage)
        {
            if (MainPage?.Navigation.ModalStack.Any() == true)
            {
                if (MainPage?.Navigation.ModalStack.LastOrDefault()?.Navigation.NavigationStack.Count > 1) 
                {
                    await MainPage.Navigation.ModalStack.LastOrDefault()?.Navigation.PopAsync(navigationMessage.IsAnimated)!;
                }
                else
                {
                    await CloseModal(new NavigationCloseModalMessage(navigationMessage.IsAnimated));
                }
            }
            else
            {
                if (MainPage != null)
                {
                    await MainPage.Navigation.PopAsync(navigationMessage.IsAnimated);
                }
            }
        }

        /// <summary>
        /// Locked wrapper. LoadNavigatedPage calls the private variant directly, since it already
        /// runs under the lock.
        /// </summary>
        public async Task NavigateToRoot(NavigationToRootMessage navigationToRootMessage)
        {
            await SemaphoreSlim.WaitAsync();
            {
                try
                {
                    await NavigateToRootPrivate(navigationToRootMessage);
                }
                finally
                {
                    SemaphoreSlim.Release();
                }
            }
        }

        /// <summary>
        /// When CloseModal is set, modals are popped one per call until none remain. The main stack
        /// is then cut back to its root and top page and the top is popped. For a stack of Root, A,
        /// B, C, this removes A and B without animation and then pops C, which leaves Root.
        /// </summary>
        private async Task NavigateToRootPrivate(NavigationToRootMessage navigationToRootMessage)
        {
            if (navigationToRootMessage.CloseModal &&
                MainPage?.Navigation?.ModalStack.Any() == true)
            {
                while (MainPage?.Navigation.ModalStack.Any() == true)
                {
                    await CloseModalPrivate(new NavigationCloseModalMessage(navigationToRootMessage.IsAnimated));
                }   
            }
            
            if (MainPage is not null)
            {
                // ToArray takes a copy first, because RemovePage changes the stack while it is
                // being walked.
                MainPage.Navigation.NavigationStack.Skip(1).SkipLast(1).ToArray().ForEach((pageToRemove) =>
                {
                    MainPage.Navigation.RemovePage(pageToRemove);
                });
                
                await MainPage.Dispatcher.DispatchAsync(async () =>
                {
                    await MainPage.Navigation.PopAsync(navigationToRootMessage.IsAnimated);
                });

                // A null ShowDashboard leaves the selected tab alone; any value switches the shell
                // to that tab after the pop.
                if (navigationToRootMessage.ShowDashboard != null)
                {
                    await MainPage.Dispatcher.DispatchAsync(async () =>
                    {
                        await MainPage.SwitchToTab(navigationToRootMessage.ShowDashboard.Value);
                    });
                     
                }
            }
        }

        /// <summary>
        /// Locked wrapper; NavigateToRootPrivate uses the private variant in its loop.
        /// </summary>
        public async Task CloseModal(NavigationCloseModalMessage closeModalMessage)
        {
            await SemaphoreSlim.WaitAsync();
            {
                try
                {
                    await CloseModalPrivate(closeModalMessage);
                }
                finally
                {
                    SemaphoreSlim.Release();
                }
            }
        }
        
        /// <summary>
        /// Pops one modal, the top one, per call, and does nothing when the modal stack is empty.
        /// </summary>
        private async Task CloseModalPrivate(NavigationCloseModalMessage closeModalMessage)
        {
            if (MainPage?.Navigation.ModalStack.Any() == true)
            {
                // This looks at the bottom modal, which is the top one only when a single modal is
                // open. If it is a NavigationPage, its stack is cut down to its top page before
                // the pop.
                var firstPage= MainPage.Navigation.ModalStack.FirstOrDefault();

                if (firstPage is NavigationPage navigationPage)
                {
                    navigationPage
                        .Navigation.NavigationStack.SkipLast(1).AsArray()
                        .ForEach(page =>
                        {
                            navigationPage.Navigation.RemovePage(page);
                        });
                }

                // The orientation service is optional; GetService returns null when it is not
                // registered, and the requested animation is then kept.
                var deviceOrientationService = _serviceProvider.GetService<IDeviceOrientationService>();
                
                if (deviceOrientationService != null && closeModalMessage.IsAnimated && !deviceOrientationService.IsRotationEnabled())
                {
                    // This changes the caller's message object, so the flag stays false if the
                    // same message is used again.
                    closeModalMessage.IsAnimated = false;
                }

                await MainPage.Dispatcher.DispatchAsync(async () =>
                {
                    await MainPage.Navigation.PopModalAsync(closeModalMessage.IsAnimated);
                });
            }
        }

        /// <summary>
        /// Locked wrapper. NavigateTo's offline branch and the sign-in redirect use the private
        /// variant instead.
        /// </summary>
        public async Task OpenModal(NavigationModalMessage navigationMessage)
        {
            await SemaphoreSlim.WaitAsync();
            {
                try
                {
                    await OpenModalPrivate(navigationMessage);
                }
                finally
                {
                    SemaphoreSlim.Release();
                }
            }
        }
        
        /// <summary>
        /// Builds the page, tracks it, and pushes it wrapped in a ModalPage. The push is skipped
        /// when the top modal already shows a page with the same ToString value.
        /// </summary>
        private async Task OpenModalPrivate(NavigationModalMessage navigationMessage)
        {
            if (navigationMessage.RedoLastNavigation)
            {
                navigationMessage.PendingNavigation = LastNavigation;
            }

            if (navigationMessage.PageKey.Equals("no-way-page"))
            {
                // Every no-way-page modal is made non-closable here. This overrides the
                // canCloseModal value callers pass, including the true sent by the sign-in
                // redirect and the session-expired path.
                navigationMessage.CanCloseModal = false;
            }

            var displayPage = await CreatePage(navigationMessage.PageKey, navigationMessage.Parameters, navigationMessage.PendingNavigation);

            var analyticsPageName = GetTrackingPageName(navigationMessage);

            // A true result means the page type has its own AnalyticsPageName property. The
            // TrackView call below is then skipped and tracking is left to the page.
            var setEscAnalyticsPageName = SetAnalyticsPageName(displayPage, analyticsPageName);

            if (displayPage is not null && MainPage is not null &&
                !IsNextPageAlreadyOnModalStack(displayPage!))
            {
                if (!setEscAnalyticsPageName)
                {
                    _tracker.TrackView(analyticsPageName);
                }
                
                await MainPage.Dispatcher.DispatchAsync(async () =>
                {
                    // FullScreen picks the iOS full-screen presentation; otherwise the modal is
                    // shown as a form sheet.
                    await MainPage.Navigation.PushModalAsync(
                        new ModalPage(displayPage!, navigationMessage.CanCloseModal, navigationMessage.FullScreen ? UIModalPresentationStyle.FullScreen : UIModalPresentationStyle.FormSheet), navigationMessage.IsAnimated);
                });
            }
        }

        /// <summary>
        /// Removes every page that implements IOnRemovePage from the main stack, and takes no lock.
        /// AsArray takes a copy first so the removals do not disturb the enumeration. A null
        /// MainPage does nothing.
        /// </summary>
        public async Task RemovePages()
        {
            MainPage?.Navigation.NavigationStack.Where(page => page is IOnRemovePage).AsArray()
                .ForEach((pageToRemove) =>
                {
                    MainPage.Navigation.RemovePage(pageToRemove);
                });

            await Task.CompletedTask;
        }

        /// <summary>
        /// Runs under NavigateTo's lock and therefore uses only the private helpers. Order: sign-in
        /// check, optional reset to root, page creation, duplicate check, tracking, push.
        /// </summary>
        private async Task LoadNavigatedPage(NavigationMessage navigationMessage)
        {
            _logger?.LogInformation("Navigate({navigationMessage})", navigationMessage.PageKey);

            // When sign-in is required and the user is not signed in, the login-required NoWayPage
            // opens with this message as its pending navigation, and the requested page is not
            // pushed; the NoWayPage replays it after sign-in.
            if (navigationMessage.NeedsLogin && !await CheckLoggedIn())
            {
                await OpenModalPrivate(new NavigationModalMessage("no-way-page", parameters: NoWayPageType.Login,
                    canCloseModal: true, pendingNavigation: navigationMessage));
                return;
            }

            // The reset closes every modal and selects no tab, so the new page always lands on the
            // main stack.
            if (navigationMessage.FromRoot)
            {
                await NavigateToRootPrivate(new NavigationToRootMessage(navigationMessage.IsAnimated, true, null));
            }

            // The page is created after the reset, so CreatePage's write to the tracking context
            // is the last one made.
            var displayPage = await CreatePage(navigationMessage.PageKey, navigationMessage.Parameters, navigationMessage.PendingNavigation);

            // Duplicates are detected by comparing ToString() with the top page of the stack the
            // page goes to: the top modal's own stack when a modal is open, else the main stack.
            // For page types that do not override it, this is the type name, so a second page of
            // the same type on top is skipped even when its parameters differ.
            if (displayPage is null || (MainPage?.Navigation.ModalStack.Any() == true
                    ? IsNextPageAlreadyOnModalStack(displayPage)
                    : IsNextPageAlreadyOnStack(displayPage)))
            {
                return;
            }

            var analyticsPageName = GetTrackingPageName(navigationMessage);

            var setEscAnalyticsPageName = SetAnalyticsPageName(displayPage, analyticsPageName);

            // While a modal is open, the page is pushed onto the top modal's own stack. IsAnimated
            // is not passed there, so that push uses PushAsync's default animation.
            if (MainPage?.Navigation.ModalStack.Any() == true &&
                MainPage.Navigation.ModalStack.LastOrDefault() is not null)
            {
                if (!setEscAnalyticsPageName)
                {
                    _tracker.TrackView(analyticsPageName);
                }

                await MainPage.Dispatcher.DispatchAsync(async () =>
                {
                    await MainPage.Navigation.ModalStack.LastOrDefault()!.Navigation.PushAsync(displayPage);
                });
            }
            else if (MainPage is not null)
            {
                if (!setEscAnalyticsPageName)
                {
                    _tracker.TrackView(analyticsPageName);
                }

                await MainPage.Dispatcher.DispatchAsync(async () =>
                {
                    await MainPage.Navigation.PushAsync(displayPage, navigationMessage.IsAnimated);
                });
            }
        }

        /// <summary>
        /// Works by reflection on public properties. It returns true only when a name is given and
        /// the page type exposes AnalyticsPageName. The name is written only when a
        /// SetsOwnAnalyticsPageName property exists and reads false. If that flag is missing or
        /// true, nothing is written, but the result is still true.
        /// </summary>
        private bool SetAnalyticsPageName(Page? displayPage, string? analyticsPageName)
        {
            if (analyticsPageName != null)
            {
                var property = displayPage?.GetType().GetProperty("AnalyticsPageName");
                if (property != null)
                {
                    var setsOwnAnalyticsPageName = displayPage?.GetType().GetProperty("SetsOwnAnalyticsPageName")?.GetValue(displayPage);
                    if (setsOwnAnalyticsPageName is bool value && value == false)
                    {
                        var escAnalyticsNameProperty =
                            displayPage?.GetType().GetProperty("AnalyticsPageName");

                        escAnalyticsNameProperty?.SetValue(displayPage, analyticsPageName);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A BasePageMessage with its own key gives the outer key, a hyphen, and the inner key. A
        /// bottom-sheet message with an inner key gives only that inner key. Anything else,
        /// including null parameters, gives the message's key.
        /// </summary>
        private string? GetTrackingPageName(NavigationMessage navigationMessage)
        {
            if (navigationMessage.Parameters is BasePageMessage basePageMessage &&
                basePageMessage.PageKey != null)
            {
                return navigationMessage.PageKey + "-" + basePageMessage.PageKey;
            }
            else if (navigationMessage.Parameters is BottomSheetLegacyPageMessage bottomSheetPageMessage &&
                     bottomSheetPageMessage.BottomUpMessage?.PageKey != null)
            {
                return bottomSheetPageMessage.BottomUpMessage?.PageKey ?? string.Empty;
            }

            return navigationMessage.PageKey;
        }

        /// <summary>
        /// Same rules as the NavigationMessage overload, applied to modal messages.
        /// </summary>
        private string? GetTrackingPageName(NavigationModalMessage navigationMessage)
        {
            if (navigationMessage.Parameters is BasePageMessage basePageMessage &&
                basePageMessage.PageKey != null)
            {
                return navigationMessage.PageKey + "-" + basePageMessage.PageKey;
            }
            else if (navigationMessage.Parameters is BottomSheetLegacyPageMessage bottomSheetPageMessage &&
                     bottomSheetPageMessage.BottomUpMessage?.PageKey != null)
            {
                return bottomSheetPageMessage.BottomUpMessage?.PageKey ?? string.Empty;
            }

            return navigationMessage.PageKey;
        }
        
        /// <summary>
        /// ToString comparison against the top of the main stack. A null stack or an empty one
        /// yields null, which does not match a page.
        /// </summary>
        private bool IsNextPageAlreadyOnStack(Page page)
        {
            return MainPage?.Navigation.NavigationStack?.LastOrDefault()?.ToString() == page.ToString();
        }

        /// <summary>
        /// Matches only when the top modal is a ModalPage, which is the wrapper OpenModalPrivate
        /// pushes. Other modal types never count as duplicates.
        /// </summary>
        private bool IsNextPageAlreadyOnModalStack(Page page)
        {
            return MainPage?.Navigation.ModalStack.LastOrDefault() is ModalPage modalpage &&
                   modalpage.Navigation.NavigationStack.LastOrDefault()?.ToString() == page.ToString();
        }

        /// <summary>
        /// Casts Shell.Current to AppShell. A null shell gives null, and a shell of another type
        /// throws here, which is logged and turned into null. Every caller checks for null.
        /// </summary>
        public AppShell? MainPage
        {
            get
            {
                try
                {
                    return (AppShell)Microsoft.Maui.Controls.Shell.Current;
                }
                catch (Exception e)
                {
                    _logger?.LogError(e, "It is a ContentPage, also FlyoutPage is Null. {Message}", e.Message);

                    return null;
                }
            }
        }

        /// <summary>
        /// Before building anything, stores the key on the tracking context and clears the sub-key.
        /// An unknown key therefore still updates the context before NotSupportedException leaves
        /// through the caller, whose finally block releases the lock. Keys handled by
        /// NavigationProviderFactory get the original key and parameters, and the other keys build
        /// their page here.
        /// </summary>
        private async Task<Page?> CreatePage(PageConstants pageKey, object? parameters = null, NavigationMessage? pendingNavigation = null)
        {
            var navigationProviderFactory = new NavigationProviderFactory();
            _trackingContext.PageKey = $"{pageKey}";
            _trackingContext.SubPageKey = null;

            switch ((string)pageKey)
            {
                case "onboarding":
                    return new OnboardingPage(_serviceProvider);

                case "crmpk":
                    var crmPkPage = await navigationProviderFactory.NextPage(_serviceProvider, pageKey, parameters);
                    return crmPkPage;

                case "damage-case":
                    var damageCasePage = await navigationProviderFactory.NextPage(_serviceProvider, pageKey, parameters);
                    return damageCasePage;

                case "info-damage-case":
                    // This key is redirected: the factory receives the damage-case key with an
                    // entry message, and the caller's parameters are ignored.
                    var damageCaseEntryPage = await navigationProviderFactory.NextPage(_serviceProvider, (PageConstants)"damage-case",
                        new DamageCasePageMessage("entry"));
                    return damageCaseEntryPage;

                case "mp24":
                    var pah24Page = await navigationProviderFactory.NextPage(_serviceProvider, pageKey, parameters);
                    return pah24Page;

                case "mcs":
                    var data = await navigationProviderFactory.NextPage(_serviceProvider, pageKey, parameters);
                    return data;

                case "prize-prize-calculator":
                    // A direct cast, unlike the as casts elsewhere. Null gives a null enum value,
                    // but a parameter of another type throws InvalidCastException.
                    return new PricesPage(_serviceProvider, (PricesViewModel.EConsignmentType?)parameters);

                case "webview":
                    return new WebViewPage(_serviceProvider, parameters as WebViewPageParameters);

                case "info-page-shipment":
                    return new InfoPage(_serviceProvider, new MyConsignmentsInfoPageViewModel(_serviceProvider));

                case "mys-shipment-list":
                    // When parameters are missing or of another type, the message type's Empty
                    // instance is passed instead of null.
                    return new MyConsignmentsListPage(_serviceProvider, parameters as MyConsignmentListMessage ?? MyConsignmentListMessage.Empty);

                case "mys-shipment-details":
                    return new MyConsignmentDetailsPage(_serviceProvider, parameters as MyConsignmentDetailsMessage ?? MyConsignmentDetailsMessage.Empty);

                case "mys-shipment-image":
                    return new DocumentPreviewPage(_serviceProvider, parameters as MyConsignmentImagePreviewViewModel.ImagePreviewDocumentMessage ?? MyConsignmentImagePreviewViewModel.ImagePreviewDocumentMessage.Empty);

                case "mys-avis-code":
                    return new CodePreviewPage(_serviceProvider,parameters as MyConsignmentImagePreviewViewModel.ImagePreviewCodeMessage ?? MyConsignmentImagePreviewViewModel.ImagePreviewCodeMessage.Empty);

                case "location-finder-search":
                    return new LocationSearchPage(_serviceProvider, parameters as LocationSearchPageParameters);

                case "location-finder-detail":
                    return new LocationDetailPage(_serviceProvider, parameters as Location);

                case "settings-other-settings":
                    return new MoreSettingsPage(_serviceProvider);

                case "account-card":
                    return new MyAccountPage(_serviceProvider);

                case "settings-account-page":
                    return new MyAccountSettingsPage(_serviceProvider);

                case "settings-push-subscription":
                    return new PushSubscriptionsPage(_serviceProvider);

                case "settings-system-data":
                    return new SystemReportPage(_serviceProvider);

                case "zip-code-search":
                    return new ZipCodeSearchPage(_serviceProvider, new ZipCodeSearchPageViewModel(_serviceProvider));

                case "pah":
                    var pah = await navigationProviderFactory.NextPage(_serviceProvider, pageKey, parameters);
                    return pah;

                case "no-internet-connection":
                    // NavigateTo's offline path passes no parameters, so the view model gets a
                    // null command there.
                    return new NoConnectionPage(_serviceProvider, new NoConnectionPageViewModel(_serviceProvider, parameters as AsyncRelayCommand));

                case "vpn-info":
                    return new VpnInfoPage(_serviceProvider);

                case "info-page-contact-support":
                    return new InfoPage(_serviceProvider, new ContactAndSupportInfoPageViewModel(_serviceProvider));

                case "info-page-legal":
                    return new InfoPage(_serviceProvider, new LegalInfoPageViewModel(_serviceProvider));

                case "info-page-avis":
                    return new InfoPage(_serviceProvider, new CollectioNoteInfoPageViewModel(_serviceProvider));

                case "info-page-webstamp":
                    return new InfoPage(_serviceProvider, new WebStampVideoInfoPageViewModel(_serviceProvider));

                case "info-page-news":
                    return new InfoPage(_serviceProvider, new NewsInfoPageViewModel(_serviceProvider));

                case "info-page-scanner":
                    return new InfoPage(_serviceProvider, new ScannerInfoPageViewModel(_serviceProvider, parameters as string));

                case "scanner-images":
                    return new AnimatedScannerPage(_serviceProvider);

                case "info-page-dalmenix24":
                    return new InfoPage(_serviceProvider, new DalmeNixInfoPageViewModel(_serviceProvider));

                case "info-page-location-search":
                    return new InfoPage(_serviceProvider, new LocationSearchInfoPageViewModel(_serviceProvider));

                case "info-page-zip-search":
                    return new InfoPage(_serviceProvider, new PostleitzahlInfoPageViewModel(_serviceProvider));

                case "info-page-mcs-parcel":
                    return new InfoPage(_serviceProvider, new McsParcelInfoPageViewModel(_serviceProvider));

                case "info-page-mcs-letter":
                    return new InfoPage(_serviceProvider, new McsLetterInfoPageViewModel(_serviceProvider));

                case "activity-page":
                    return new ActivityPage(_serviceProvider, parameters as ActivityMessage);

                case "no-way-page":
                    // Only this page receives pendingNavigation, which holds the request to replay
                    // after sign-in, or a redone LastNavigation.
                    return new NoWayPage(_serviceProvider, parameters as NoWayPageType?, pendingNavigation);

                case "app-update-info":
                    return new AppUpdateInfoPage(_serviceProvider, parameters as AppUpdateInfoMessage);

                case "houseservice":
                    var serviceListPage = await navigationProviderFactory.NextPage(_serviceProvider, pageKey, parameters);
                    return serviceListPage;

                case "info-page-house-service":
                    return new InfoPage(_serviceProvider, new HouseServiceInfoPageViewModel(_serviceProvider));

                case "bottom-sheet-legacy":
                    return new BottomSheetLegacyPage(_serviceProvider, parameters as BottomSheetLegacyPageMessage);

                case "scanner-codes":
                    return new CodeScannerPage(_serviceProvider, parameters as ScannerOptions);

                // Any key not listed above lands here, including keys the provider factory might
                // handle but that have no case.
                default: throw new NotSupportedException("The page " + (string)pageKey + " is not added to Navigation Service");
            }
        }

        /// <summary>
        /// The result is true when the user is signed in. LoadNavigatedPage opens the sign-in page
        /// when it is false.
        /// </summary>
        private async Task<bool> CheckLoggedIn()
        {
            var shouldLogin = await _appStateService.IsUserSignedIn();

            return shouldLogin;
        }

        /// <summary>
        /// A deleted profile sends a RestartMessage through the messenger. Any other reason opens
        /// the session-expired no-way-page through the locked OpenModal, with no pending navigation
        /// to replay.
        /// </summary>
        public async Task OnLoggedOut(LogoutReason reason)
        {
            if (reason == LogoutReason.ProfileDeleted)
            {
                _serviceProvider.GetRequiredService<IMessenger>().Send(new RestartMessage());
            }
            else
            {
                await OpenModal(new NavigationModalMessage("no-way-page", parameters: NoWayPageType.SessionExpired,
                    canCloseModal: true));
            }
        }
    }
}
