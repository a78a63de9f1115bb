/*
 * Routes web links to in-app screens. IsValidCode accepts only http or https URIs that match an
 * allow-list entry, either by exact host plus path prefix or, for the host-less entry, by path
 * substring on any host. UseCode parses the link again and tries handlers in a fixed order: branch
 * counter info, pickup code, send dashboard, letter stamp, parcel stamp, and finally consignment
 * tracking. It stops at the first handler that reports it claimed the link. Feature-gated handlers
 * consult CheckFeatureOrFallbackToUrl, which on iOS opens the link in the browser when the feature
 * is off.
 */
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Web;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Devices;

using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Models.MobileCodeService;
using RenveRio.Mobile.Business.Models.DalmeNix;
using RenveRio.Mobile.Business.Services.CustomerIdentification.Dto;
using RenveRio.Mobile.Business.Services.RemoteConfig;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Navigation.Parameters;

#nullable enable

namespace RenveRio.Mobile.ViewModel.Services.Detectors
{
    public class AppLinkDetector : IAppLinkDetector
    {
        private readonly IServiceProvider _serviceProvider;
        private readonly IConsignmentDetector _consignmentDetector;
        private readonly ILogger<AppLinkDetector> _logger;
        private readonly IDalmeNixServiceModel _dalmeNixServiceModel;
        private readonly INavigationService _navigationService;
        private readonly IPlatformFeatures _platformFeatures;
        private readonly IBranchCounterModel _branchCounterCounterModel;
        private readonly IRemoteConfig _remoteConfig;
        private readonly IDeviceInfo _deviceInfo;
        private readonly ITracker _tracker;

        /// <summary>
        /// Every collaborator is resolved up front, so a missing registration makes construction
        /// throw. The provider is also kept so OpenSendLetter can resolve further services when it
        /// runs.
        /// </summary>
        public AppLinkDetector(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
            _logger = serviceProvider.GetRequiredService<ILogger<AppLinkDetector>>();
            _branchCounterCounterModel = serviceProvider.GetRequiredService<IBranchCounterModel>();
            _consignmentDetector = serviceProvider.GetRequiredService<IConsignmentDetector>();
            _platformFeatures = serviceProvider.GetRequiredService<IPlatformFeatures>();
            _navigationService = serviceProvider.GetRequiredService<INavigationService>();
            _dalmeNixServiceModel = serviceProvider.GetRequiredService<IDalmeNixServiceModel>();
            _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
            _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();
            _tracker = serviceProvider.GetRequiredService<ITracker>();
        }
        public string Title => "App Link";

        public bool IsValidCode(string code)
        {
            // Each entry is a host followed by an optional path prefix. An entry that begins with
            // '/' has no host part and matches on any host.
            IReadOnlyCollection<string> allowedUrls =
            [
                "service.courier.example",
                "portal.courier.example",
                "www.courier.example/track",
                "web.courier.example/track",
                "www.courier.example/courier-tracking",
                "web.courier.example/sellevex-tracking",
                "/e-ticket",
                "www.courier.example/de/pages",
                "web.courier.example/de/pages",
                "www.courier.example/de/briefe-versenden",
                "web.courier.example/de/briefe-versenden",
                "www.courier.example/de/pakete-versenden",
                "web.courier.example/de/pakete-versenden",
                "www.courier.example/fr/pages",
                "web.courier.example/fr/pages",
                "www.courier.example/fr/expedier-des-lettres",
                "web.courier.example/fr/expedier-des-lettres",
                "www.courier.example/fr/expedier-des-colis",
                "web.courier.example/fr/expedier-des-colis",
                "www.courier.example/it/pages",
                "web.courier.example/it/pages",
                "www.courier.example/it/spedire-lettere",
                "web.courier.example/it/spedire-lettere",
                "www.courier.example/it/spedire-pacchi",
                "web.courier.example/it/spedire-pacchi",
                "www.courier.example/en/pages",
                "web.courier.example/en/pages",
                "www.courier.example/en/sending-letters",
                "web.courier.example/en/sending-letters",
                "www.courier.example/en/sending-parcels",
                "web.courier.example/en/sending-parcels",
            ];

            // Empty or whitespace text is rejected before any parsing is attempted.
            if (string.IsNullOrWhiteSpace(code) || !TryParseWebUri(code, out var uri))
            {
                return false;
            }

            return allowedUrls.Any(url => MatchesAllowedUrl(uri, url));
        }

        private static bool TryParseWebUri(string code, [MaybeNullWhen(false)] out Uri uri)
        {
            try
            {
                if (!Uri.TryCreate(code, UriKind.Absolute, out uri))
                {
                    uri = new UriBuilder(code).Uri;
                }
            }
            catch (Exception)
            {
                uri = null;
                return false;
            }

            return string.Equals(uri.Scheme, Uri.UriSchemeHttp, StringComparison.OrdinalIgnoreCase)
                   || string.Equals(uri.Scheme, Uri.UriSchemeHttps, StringComparison.OrdinalIgnoreCase);
        }

        private static bool MatchesAllowedUrl(Uri uri, string allowedUrl)
        {
            var separator = allowedUrl.IndexOf('/');
            var host = separator < 0 ? allowedUrl : allowedUrl[..separator];
            var path = separator < 0 ? string.Empty : allowedUrl[separator..];

            // For "/e-ticket" the separator is at index 0, so the host is empty and the whole
            // entry is searched for anywhere in the path.
            if (host.Length == 0)
            {
                return uri.AbsolutePath.Contains(path, StringComparison.OrdinalIgnoreCase);
            }

            return uri.Host.Equals(host, StringComparison.OrdinalIgnoreCase)
                   && uri.AbsolutePath.StartsWith(path, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Several handlers below match the raw code text rather than the parsed URI. A code that
        /// cannot be turned into a URI does nothing beyond the error logged in TryGetUri.
        /// </summary>
        public async Task UseCode(string code)
        {
            _logger.LogInformation(nameof(AppLinkDetector) + ".UseCode({Code})", code?.SanitizeForLog());

            if (TryGetUri(code, out var uri))
            {
                // The branch and pickup checks come first because they return true as soon as they
                // recognise their data, even when the feature is off. This keeps those links away
                // from the catch-all consignment handler.
                var result = await CheckBranchInfo(uri);
                if (result)
                {
                    return;
                }

                result = await CheckPickup(uri);
                if (result)
                {
                    return;
                }

                result = await CheckSend(code);
                if (result)
                {
                    return;
                }

                result = await CheckSendLetter(code);
                if (result)
                {
                    return;
                }

                result = await CheckSendParcel(code);
                if (result)
                {
                    return;
                }

                // Consignment handling is the fallback for every link not claimed above, whether
                // or not an ID can be extracted from it.
                await CheckConsignment(uri);


            }
        }

        /// <summary>
        /// The model extracts branch data from the URI, and null means this link is not a branch
        /// link. The method still returns true when the feature is disabled, so later handlers
        /// never see the link.
        /// </summary>
        private async Task<bool> CheckBranchInfo(Uri uri)
        {
            QrCodeInfo? branchInfo = _branchCounterCounterModel.ExtractBranchInfoFromUri(uri);

            if (branchInfo != null)
            {
                bool result = await CheckFeatureOrFallbackToUrl(EFeatureIdentifier.TicketQueueBranchCounter, uri);
                if (result)
                {
                    await OpenBranchTicketQueueSelectionPage(branchInfo);
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Recognises two forms: a pickUpCode query parameter, or a path containing a "pickup/"
        /// segment whose last segment is the code. For example, /x/pickup/AB-12.34 has the segments
        /// "/", "x/", "pickup/" and "AB-12.34". Dots are stripped here to give "AB-1234", and
        /// OpenPickup later strips hyphens to give "AB1234". The query-parameter form keeps its
        /// dots.
        /// </summary>
        private async Task<bool> CheckPickup(Uri uri)
        {
            NameValueCollection query = HttpUtility.ParseQueryString(uri.Query);
            var pickupCode = query.Get("pickUpCode");
            // The comparison is exact and case-sensitive and includes the trailing slash that
            // Uri.Segments keeps on non-final segments.
            var hasPickupInUrl = Array.Exists(uri.Segments, x => x.Equals("pickup/"));
            var lastSegment = uri.Segments.LastOrDefault();

            if (!string.IsNullOrEmpty(pickupCode))
            {
                bool result = await CheckFeatureOrFallbackToUrl(EFeatureIdentifier.Mpk24, uri);
                if (result)
                {
                    await OpenPickup(pickupCode);
                }

                return true;
            }

            if (hasPickupInUrl)
            {
                pickupCode = lastSegment?.Replace(".", string.Empty);
                if (!string.IsNullOrEmpty(pickupCode))
                {
                    bool result = await CheckFeatureOrFallbackToUrl(EFeatureIdentifier.Mpk24, uri);
                    if (result)
                    {
                        await OpenPickup(pickupCode);
                    }
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Picks the ID in this order: the formattedParcelCodes query value with dots removed;
        /// else, when the URI text contains "live", the second-to-last segment; else the last
        /// segment. For example, .../track/12.345/live gives "12345". The tracking event fires
        /// before the feature check, so it is recorded even when the feature is off. The method
        /// returns true only when the feature is enabled.
        /// </summary>
        public async Task<bool> CheckConsignment(Uri uri)
        {
            NameValueCollection query = HttpUtility.ParseQueryString(uri.Query);
            var formattedParcelCodes = query.Get("formattedParcelCodes");
            var lastSegment = uri.Segments.LastOrDefault();
            // This is a substring test on the whole URI, including host and query, not only on a
            // path segment.
            bool isPushNotification = uri.ToString().Contains("live");

            string? consignmentId;
            if (!string.IsNullOrEmpty(formattedParcelCodes))
            {
                consignmentId = formattedParcelCodes.Replace(".", string.Empty);
            }
            else
            {
                // Non-final segments end in '/', so the slash is stripped from the second-to-last
                // segment along with the dots.
                consignmentId = isPushNotification ? uri.Segments.Reverse().Skip(1).Take(1).FirstOrDefault()?.Replace("/", string.Empty).Replace(".", string.Empty) : lastSegment?.Replace(".", string.Empty);
            }

            _tracker.TrackEvent("notification_open", "link", "link_my_consignments", "n/a");

            var result = await CheckFeatureOrFallbackToUrl(EFeatureIdentifier.Mailpieces, uri);
            if (result)
            {
                await OpenMailpiece(consignmentId);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The branch info reaches the selection page only through the navigation parameters
        /// object.
        /// </summary>
        private async Task OpenBranchTicketQueueSelectionPage(QrCodeInfo info)
        {
            _platformFeatures.RemoveModalViews();
            NavigationMessage messageToSend = new NavigationMessage(
                "crmpk",
                new CustomerIdentificationPageMessage(
                  "branch-counter-selection",
                  new BranchCounterSelectionParameters
                  {
                      Info = info
                  }));

            await _navigationService.NavigateTo(messageToSend);
        }

        /// <summary>
        /// An ID that the consignment detector rejects leads to no navigation at all. Only a
        /// missing or empty ID opens the shipment list.
        /// </summary>
        private async Task OpenMailpiece(string? consignmentId)
        {
            _platformFeatures.RemoveModalViews();

            // Scenario 1: Push with consignment
            if (!string.IsNullOrEmpty(consignmentId))
            {
                if (_consignmentDetector.IsValidCode(consignmentId))
                {
                    _logger.LogInformation(nameof(AppLinkDetector) + ".UseCode() Consignment-ID:{ConsignmentId}", consignmentId);

                    await _consignmentDetector.UseCode(consignmentId);
                }
            }

            // Scenario 2: Push w/o consignment
            else
            {
                await _navigationService.NavigateTo(
                   new NavigationMessage("mys-shipment-list"));
            }
        }

        /// <summary>
        /// The code, the interaction type and a cleared MailpieceId are written to the shared
        /// service model before navigating. The page message itself carries only the page key.
        /// </summary>
        private async Task OpenPickup(string pickupCode)
        {
            _platformFeatures.RemoveModalViews();

            var pickUpCode = pickupCode.Replace("-", string.Empty);

            _dalmeNixServiceModel.InteractionType = EDalmeNixInteractiontype.Eingabe;
            _dalmeNixServiceModel.NotificationCode = pickUpCode;
            _dalmeNixServiceModel.MailpieceId = string.Empty;
            _tracker.TrackEvent("notification_open", "link", "link_dalmenix24", "n/a");

            await _navigationService.NavigateTo(
                new NavigationMessage(
                    "mp24",
                    new DalmeNixPageMessage(pageKey: "info-page")));
        }

        /// <summary>
        /// Parses like TryParseWebUri but accepts any scheme and logs failures. Text without a
        /// scheme still gets http from UriBuilder.
        /// </summary>
        private bool TryGetUri(string url, [MaybeNullWhen(false)] out Uri uri)
        {
            try
            {
                if (Uri.TryCreate(url, UriKind.Absolute, out uri))
                {
                    return true;
                }

                uri = new UriBuilder(url).Uri;
                return true;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "TryCreate() failed");
            }

            uri = null;
            return false;
        }

        /// <summary>
        /// Returns true only when the remote feature flag is on. When it is off, the original link
        /// is opened externally on iOS, and nothing happens on other platforms. In both cases false
        /// tells the caller not to navigate inside the app.
        /// </summary>
        private async Task<bool> CheckFeatureOrFallbackToUrl(EFeatureIdentifier feature, Uri? fallbackUri)
        {
            if (_remoteConfig.IsFeatureEnabled(feature))
            {
                return true;
            }

            if (fallbackUri != null && _deviceInfo.Platform == DevicePlatform.iOS)
            {
                await _platformFeatures.OpenURL(fallbackUri.AbsoluteUri, true);
            }
            return false;
        }

        /// <summary>
        /// Has no feature flag, so a match always opens the send tab of the dashboard.
        /// </summary>
        private async Task<bool> CheckSend(string code)
        {
            if (CheckValidUrl(code, "SmartphonesDigitalStampUrl"))
            {
                await _navigationService.NavigateToRoot(
                     new NavigationToRootMessage(
                         isAnimated: true,
                         showDashboard: EDashboardTab.DashboardSend));
                return true;
            }

            return false;

        }

        private async Task<bool> CheckSendLetter(string code)
        {
            // Unlike the fallback-based handlers, a disabled flag simply returns false, and the
            // link moves on to the next handler.
            if (_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.WebStampLetter)
                && CheckValidUrl(code, "DigitalStampLetterUrl"))
            {
                await OpenSendLetter();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Resolves its services from the provider each time it runs. Login counts as needed when
        /// the user is not signed in, or is signed in with the NoRate letter user type. Any
        /// exception in these checks leaves loginNeeded true. The result is stamp-entry when login
        /// is needed and stamp-configuration otherwise.
        /// </summary>
        private async Task OpenSendLetter()
        {
            var mcsServiceModel = _serviceProvider.GetRequiredService<IMcsServiceModel>();

            mcsServiceModel.InteractionType = EMcsInteractiontype.Briefmarke;

            var navigationService = _serviceProvider.GetRequiredService<INavigationService>();

            var appStateService = _serviceProvider.GetRequiredService<IAppStateService>();

            var loginNeeded = true;
            try
            {
                var loggedIn = await appStateService.IsUserSignedIn();
                loginNeeded = !loggedIn || loggedIn && await mcsServiceModel.GetLetterUserType() == Business.Services.WebStamp.Dto.Enum.EUserType.NoRate;
            }
            catch
            {
            }

            if (!loginNeeded)
            {
                await navigationService.NavigateTo(
                    new NavigationMessage(
                        "mcs",
                        new McsPageMessage(
                            "stamp-configuration")));
                return;
            }

            await navigationService.NavigateTo(
                new NavigationMessage(
                    "mcs",
                    new McsPageMessage(
                        "stamp-entry")));
        }

        /// <summary>
        /// Parcel links need both the flag and a URL match, and they go straight to the parcel
        /// entry page.
        /// </summary>
        private async Task<bool> CheckSendParcel(string code)
        {
            if (_remoteConfig.IsFeatureEnabled(EFeatureIdentifier.WebStampPacket)
                && CheckValidUrl(code, "DigitalStampParcelUrl"))
            {
                await _navigationService.NavigateTo(
                    new NavigationMessage(
                        "mcs",
                        new McsPageMessage(
                            "parcel-entry")));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Does a case-insensitive substring test of the raw code against each of the four language
        /// variants of the remotely configured URL. A key with no configured URL never matches.
        /// </summary>
        private bool CheckValidUrl(string code, string key)
        {
            var url = _remoteConfig.GetAppUrl(key);

            if (url is not null)
            {
                if (code.Contains(url.De, StringComparison.InvariantCultureIgnoreCase)
                   || code.Contains(url.Fr, StringComparison.InvariantCultureIgnoreCase)
                   || code.Contains(url.It, StringComparison.InvariantCultureIgnoreCase)
                   || code.Contains(url.En, StringComparison.InvariantCultureIgnoreCase))
                {

                    return true;
                }
            }

            return false;
        }
    }
}
