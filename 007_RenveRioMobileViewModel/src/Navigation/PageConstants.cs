using System;
using System.Linq;

namespace RenveRio.Mobile.ViewModel.Navigation;

/// <summary>
/// Page keys of the app's own routes: the single pages the navigation service creates and the
/// keys of the wizard flows (whose steps are named by the flows' own page constants). Only values
/// listed in Constants convert from a string.
/// </summary>
public sealed class PageConstants
{
    public const string Onboarding = "onboarding";
    public const string CustomerIdentification = "crmpk";
    public const string DamageCase = "damage-case";
    /// <summary>
    /// Opens the damage case flow on its entry step.
    /// </summary>
    public const string DamageCaseView = "info-damage-case";
    public const string DalmeNix = "mp24";
    public const string Mcs = "mcs";
    public const string PickAtHome = "pah";
    public const string HouseService = "houseservice";
    public const string PriceCalculator = "prize-prize-calculator";
    public const string WebView = "webview";
    public const string MyConsignmentsList = "mys-shipment-list";
    public const string MyConsignmentDetails = "mys-shipment-details";
    public const string MyConsignmentImage = "mys-shipment-image";
    public const string MyConsignmentAvisCode = "mys-avis-code";
    /// <summary>
    /// Both open the location search; the finder is the entry with preset filters.
    /// </summary>
    public const string LocationSearch = "location-finder-search";
    public const string LocationFinder = "location-finder-search";
    public const string LocationDetail = "location-finder-detail";
    public const string SettingsOther = "settings-other-settings";
    public const string AccountCard = "account-card";
    public const string SettingsAccount = "settings-account-page";
    public const string SettingsNotification = "settings-push-subscription";
    public const string SettingsSystemReport = "settings-system-data";
    public const string ZipCodeSearch = "zip-code-search";
    public const string NoInternetConnection = "no-internet-connection";
    public const string VpnInfo = "vpn-info";
    public const string InfoShipment = "info-page-shipment";
    public const string ContactSupport = "info-page-contact-support";
    public const string InfoLegal = "info-page-legal";
    public const string InfoAvis = "info-page-avis";
    public const string InfoWebStamp = "info-page-webstamp";
    public const string News = "info-page-news";
    public const string InfoScanner = "info-page-scanner";
    public const string InfoDalmeNix = "info-page-dalmenix24";
    public const string InfoLocationSearch = "info-page-location-search";
    public const string InfoZipSearch = "info-page-zip-search";
    public const string InfoMcsParcel = "info-page-mcs-parcel";
    public const string InfoMcsLetter = "info-page-mcs-letter";
    public const string HouseServiceInfo = "info-page-house-service";
    public const string ScannerImages = "scanner-images";
    public const string ScannerCodes = "scanner-codes";
    public const string Activity = "activity-page";
    public const string NoWayPage = "no-way-page";
    public const string AppUpdateInfo = "app-update-info";
    public const string BottomSheetLegacy = "bottom-sheet-legacy";

    /// <summary>
    /// Lookup set for the string conversion. Every const must be listed here, or converting its
    /// value throws.
    /// </summary>
    static string[] Constants { get; } =
    [
        Onboarding,
        CustomerIdentification,
        DamageCase,
        DamageCaseView,
        DalmeNix,
        Mcs,
        PickAtHome,
        HouseService,
        PriceCalculator,
        WebView,
        MyConsignmentsList,
        MyConsignmentDetails,
        MyConsignmentImage,
        MyConsignmentAvisCode,
        LocationSearch,
        LocationDetail,
        SettingsOther,
        AccountCard,
        SettingsAccount,
        SettingsNotification,
        SettingsSystemReport,
        ZipCodeSearch,
        NoInternetConnection,
        VpnInfo,
        InfoShipment,
        ContactSupport,
        InfoLegal,
        InfoAvis,
        InfoWebStamp,
        News,
        InfoScanner,
        InfoDalmeNix,
        InfoLocationSearch,
        InfoZipSearch,
        InfoMcsParcel,
        InfoMcsLetter,
        HouseServiceInfo,
        ScannerImages,
        ScannerCodes,
        Activity,
        NoWayPage,
        AppUpdateInfo,
        BottomSheetLegacy,
    ];

    string PageName { get; }

    public PageConstants(string pageName)
    {
        if (string.IsNullOrWhiteSpace(pageName))
        {
            throw new ArgumentNullException(nameof(pageName));
        }

        PageName = pageName;
    }

    /// <summary>
    /// Matching ignores case and returns the canonical value. An unknown or null name makes the
    /// constructor throw ArgumentNullException.
    /// </summary>
    public static implicit operator PageConstants(string name)
        => new(Constants.FirstOrDefault(x => name?.Equals(x, StringComparison.InvariantCultureIgnoreCase) is true));

    public static implicit operator string(PageConstants page)
        => page.PageName;

    public override string ToString()
        => PageName;
}
