/*
 * Turns a scanned or opened custom-scheme link into an in-app action. IsValidCode accepts any
 * non-blank string that begins with "sellevex", ignoring case. UseCode parses the string as a Uri
 * and passes links with a "sellevexmobile" scheme to the billing handler. It then picks a screen
 * by the URI host. Most targets just navigate, track-and-trace links are handed to the consignment
 * detector, and scanner links check camera permissions before the scanner opens. The constructor
 * resolves every collaborator except the scanner service, which is resolved each time the scanner
 * opens.
 */
using System.Collections.Specialized;
using System.Web;
using CommunityToolkit.Mvvm.Messaging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Pages.DamageCase;
using Location = RenveRio.Mobile.Business.Models.Location.Location;

namespace RenveRio.Mobile.ViewModel.Services.Detectors;

/// <summary>
/// Handles in-app links starting with "sellevex"; the host picks the screen to open, and an unknown
/// host does nothing beyond the optional billing handling.
/// </summary>
public class CustomUrlDetector : ICustomUrlDetector
{
    private readonly ITranslationService _translationService;
    private readonly ILogger<CustomUrlDetector> _logger;
    private readonly IAvailabilityService _availabilityService;
    private readonly IConsignmentDetector _consignmentDetector;
    private readonly ILocationServiceModel _locationServiceModel;
    /// <summary>
    /// Kept so that OpenScanner can resolve IScannerService when it runs.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;
    private readonly IMessenger _messenger;
    private readonly INavigationService _navigationService;

    public CustomUrlDetector(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _translationService = serviceProvider.GetRequiredService<ITranslationService>();
        _logger = serviceProvider.GetRequiredService<ILogger<CustomUrlDetector>>();
        _availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
        _consignmentDetector = serviceProvider.GetRequiredService<IConsignmentDetector>();
        _locationServiceModel = serviceProvider.GetRequiredService<ILocationServiceModel>();
        _messenger = serviceProvider.GetRequiredService<IMessenger>();
        _navigationService = serviceProvider.GetRequiredService<INavigationService>();
    }

    public string Title => _translationService.Translate("Custom URL");

    /// <summary>
    /// The "sellevex" prefix also covers "sellevexmobile" links, so both schemes reach UseCode.
    /// </summary>
    public bool IsValidCode(string code)
    {
        return !string.IsNullOrWhiteSpace(code) && code.ToLowerInvariant().StartsWith("sellevex", StringComparison.OrdinalIgnoreCase);
    }

    public async Task UseCode(string code)
    {
        _logger.LogDebug("Detector '{Title}': Code {Code} is a custom URL", Title, code);
        // The Uri constructor throws on a string it cannot parse as an absolute URI, and UseCode
        // does not catch that exception.
        var uri = new Uri(code);

        if (uri.Scheme.StartsWith("sellevexmobile", StringComparison.OrdinalIgnoreCase))
        {
            // This runs before the host dispatch and does not return early. A "billingonline" host
            // matches no branch below, so for that link only the billing message is sent.
            HandleSelleVexMobile(uri);
        }

        // sellevex://places
        if (uri.Host.Equals("places"))
        {
            // Host names are compared ordinally and case-sensitively. Only the first matching
            // branch runs, and an unknown host does nothing more.
            await OpenPlaces(uri);
        }
        else if (uri.Host.Equals("track-and-trace"))
        {
            await OpenTrackAndTrace(uri);
        }
        else if (uri.Host.Equals("scanner"))
        {
            await OpenScanner(uri.PathAndQuery);
        }
        else if (uri.Host.Equals("zipsearch"))
        {
            await OpenPlzSuche();
        }
        else if (uri.Host.Equals("location"))
        {
            await OpenLocation(uri);
        }
        else if (uri.Host.Equals("damage"))
        {
            await OpenDamageCase();
        }
        else if (uri.Host.Equals("news"))
        {
            await OpenNews();
        }
    }

    private async Task OpenLocation(Uri uri)
    {
        // Drops the leading "/" of the path, and any query string stays in the value, so
        // "/123?x=1" becomes "123?x=1". A bare "/" gives an empty parameter and takes the plain
        // navigation below.
        var parameter = uri.PathAndQuery.Substring(1, uri.PathAndQuery.Length - 1);
        if (!string.IsNullOrWhiteSpace(parameter))
        {
            var entry = await _locationServiceModel.GetLocationDetailDataFromService(parameter);

            // If the service returns no entry, the search page opens with neither a location nor a
            // filter.
            var location = entry != null ? new Location(entry) : null;
            var typeName = location != null ? _locationServiceModel.FilterNameForType(location.TypeName) : null;

            await _navigationService.NavigateTo(new NavigationMessage("location-finder-search",
                new LocationSearchPageParameters
                {
                    Location = location,
                    Filters = typeName != null ? new List<string> { typeName } : null
                }));
        }
        else
        {
            await _navigationService.NavigateTo(new NavigationMessage("location-finder-search"));
        }
    }

    /// <summary>
    /// Three attempts in order: a filter group name, then a single POI category key, then the
    /// unfiltered search page.
    /// </summary>
    public virtual async Task OpenPlaces(Uri uri)
    {
        // Automatically show the category "Parkstation"
        // "sellevex://places/ParkStation"
        // "sellevex://places/EParcelV2"
        // "sellevex://places/FoundPostshop"

        // Filter for grouped categories
        var parameter = uri.PathAndQuery;
        var categoryName = parameter.Substring(1, parameter.Length - 1);

        // A name that parses as a filter group navigates here and skips the checks below.
        if (Enum.TryParse(categoryName, out FilterGroupType categoryGroup))
        {
            // Enum.TryParse is case-sensitive here and also accepts numeric text, so "/3" can
            // select a group by its underlying value.
            var filters = _locationServiceModel.FilterKeysForCategory(categoryGroup);
            await _navigationService.NavigateTo(new NavigationMessage("location-finder-search",
                new LocationSearchPageParameters
                {
                    Filters = filters,
                    FilterGroup = categoryGroup
                }));
            return;
        }

        // Filter for specific keys
        if (!string.IsNullOrWhiteSpace(categoryName) &&
            _locationServiceModel.PoiCategories.ContainsKey(categoryName))
        {
            // The name is used as a filter only when it is an exact key of PoiCategories.
            await _navigationService.NavigateTo(new NavigationMessage("location-finder-search",
                    new LocationSearchPageParameters
                    {
                        Filters = new List<string>()
                        {
                            categoryName
                        }
                    }
                ));
        }
        else
        {
            await _navigationService.NavigateTo(
                new NavigationMessage("location-finder-search", new LocationSearchPageParameters()));
        }
    }

    /// <summary>
    /// A non-blank id goes to the consignment detector; only an empty path opens the plain
    /// consignment list.
    /// </summary>
    public async Task OpenTrackAndTrace(Uri uri)
    {
        // Automatically show the reiter My Consignments (Mailpiece Tracking)
        // "sellevex://track-and-trace/RR123456789CH"

        var shipmentId = uri.PathAndQuery.Substring(1, uri.PathAndQuery.Length - 1);
        if (!string.IsNullOrWhiteSpace(shipmentId))
        {
            // Dots are stripped before validation, so "RR.123.456.789.CH" becomes "RR123456789CH".
            var code = shipmentId.Replace(".", string.Empty);
            // If the consignment detector rejects the id, nothing happens and no alert is shown.
            if (_consignmentDetector.IsValidCode(code))
            {
                await _consignmentDetector.UseCode(code);
            }
        }
        else
        {
            await _navigationService.NavigateTo(new NavigationMessage("mys-shipment-list"));
        }
    }

    public virtual async Task OpenScanner(string pathAndQuery)
    {
        // request Camera Permissions. Navigate to Setting in not granted
        var cameraPermissionNotGranted = await _availabilityService.HasAllCameraPermissionsAsync(false);
        // The first call does not show a request, so this is true when permissions were missing
        // before this method asked for them.
        var hasNotAllCameraPermissions = !cameraPermissionNotGranted;

        // The second call may show the system request, and its result decides whether the scanner
        // opens at all.
        var cameraPermissionGranted =
            await _availabilityService.HasAllCameraPermissionsAsync(
                shouldShowRequest: true); // camera permission must be granted

        if (cameraPermissionGranted)
        {
            // we need to give all camera permissions dialogs a break before we can open the scanner
            // because this dialog steals control from our calling "main" thread and will mess up the scanning and the back behaviour if we do not wait
            if (hasNotAllCameraPermissions)
            {
                // The one-second pause happens only when the request dialog may just have been
                // shown, that is, when permissions were missing at the first check.
                await Task.Delay(1000);
            }

            var barcodeAndTargets = ScanningTargets.All;
            // Only the first matching keyword counts, in this order; a path without any of them
            // scans all targets. Each keyword names the code's format and the detector that takes it.
            if (pathAndQuery.Contains("pick-at-home"))
            {
                // The keyword checks are case-sensitive substring tests on the path and query, so
                // "/pick-at-home?x" matches too.
                barcodeAndTargets = ScanningTargets.ParagraphSigns | ScanningTargets.CollectFromPDS;
            }
            else if (pathAndQuery.Contains("abholungseinladung"))
            {
                barcodeAndTargets = ScanningTargets.Qrcode | ScanningTargets.ElWep;
            }
            else if (pathAndQuery.Contains("webstamp"))
            {
                barcodeAndTargets = ScanningTargets.Datamatrix | ScanningTargets.VideoWebStamp;
            }

            await _serviceProvider.GetRequiredService<IScannerService>().OpenScanner(barcodeAndTargets);
        }
        else
        {
            // On refusal the scanner stays closed and the permission dialog opens instead.
            await _availabilityService.OpenCameraPermissionDialog();
        }
    }

    public async Task OpenPlzSuche()
    {
        await _navigationService.NavigateTo(new NavigationMessage("zip-code-search"));
    }

    public async Task OpenDamageCase()
    {
        await _navigationService.NavigateTo(new NavigationMessage("damage-case", new DamageCasePageMessage("entry")));
    }

    public async Task OpenNews()
    {
        await _navigationService.NavigateTo(new NavigationMessage("info-page-news"));
    }

    /// <summary>
    /// Only the "billingonline" host is handled. The state comes from the first path segment and
    /// the rest from the query string.
    /// </summary>
    public void HandleSelleVexMobile(Uri uri)
    {
        _logger.LogDebug("Sellevexmobile URL: {Uri}", uri);
        if (uri.Host.Equals("billingonline"))
        {
            // This requires at least one path segment. For ".../X/Y" the segment is "X/" including
            // the slash, which then fails to parse as a state.
            var eBillingOnlineStateString = uri.Segments[1];
            NameValueCollection query = HttpUtility.ParseQueryString(uri.Query);
            var service = query.Get("service");

            var result = Enum.TryParse<EBillingOnlineState>(eBillingOnlineStateString, out var eBillingOnlineState);

            // An unparsable state is sent as null, while the service value and the full query
            // collection are still passed on.
            _messenger.Send(new BillingOnlineMessage {State = result ? eBillingOnlineState : null, Service = service, QueryParams = query});
        }
    }
}
