/*
 * Wraps a page key in a type that only a listed key can enter. Converting a string looks the key
 * up in Constants without regard to case and stores the listed spelling. An unlisted, null or
 * blank key makes the constructor throw. The named constants are the keys used by name in code,
 * while the remaining entries are accepted as literals. Converting back to string, or calling
 * ToString, returns the stored key.
 */
using System;
using System.Linq;

namespace RenveRio.Mobile.ViewModel.Navigation;

/// <summary>
/// Page keys of the app's pages. A value is only accepted by the string conversion if it is
/// listed in Constants, so a mistyped key fails where it is converted.
/// </summary>
public sealed class PageConstants
{
    public const string AccountCard = "account-card";
    public const string Activity = "activity-page";
    public const string ContactSupport = "info-page-contact-support";
    public const string DamageCaseView = "damage-case";
    public const string HouseServiceInfo = "info-page-house-service";
    public const string InfoLegal = "info-page-legal";
    public const string LocationFinder = "location-finder-search";
    /// <summary>
    /// Has the same key as LocationFinder, so it converts through that entry of Constants.
    /// </summary>
    public const string LocationSearch = "location-finder-search";
    public const string News = "info-page-news";
    public const string PriceCalculator = "prize-prize-calculator";
    public const string SettingsAccount = "settings-account-page";
    public const string SettingsNotification = "settings-push-subscription";
    public const string SettingsOther = "settings-other-settings";
    public const string SettingsSystemReport = "settings-system-data";

    /// <summary>
    /// Lookup set for the string conversion: every page the navigation service can create.
    /// </summary>
    static string[] Constants { get; } =
    [
        AccountCard,
        Activity,
        ContactSupport,
        DamageCaseView,
        HouseServiceInfo,
        InfoLegal,
        LocationFinder,
        News,
        PriceCalculator,
        SettingsAccount,
        SettingsNotification,
        SettingsOther,
        SettingsSystemReport,
        "onboarding",
        "crmpk",
        "info-damage-case",
        "mp24",
        "mcs",
        "webview",
        "info-page-shipment",
        "mys-shipment-list",
        "mys-shipment-details",
        "mys-shipment-image",
        "mys-avis-code",
        "location-finder-detail",
        "zip-code-search",
        "pah",
        "no-internet-connection",
        "vpn-info",
        "info-page-avis",
        "info-page-webstamp",
        "info-page-scanner",
        "scanner-images",
        "info-page-dalmenix24",
        "info-page-location-search",
        "info-page-zip-search",
        "info-page-mcs-parcel",
        "info-page-mcs-letter",
        "no-way-page",
        "app-update-info",
        "houseservice",
        "bottom-sheet-legacy",
        "scanner-codes",
    ];

    string PageName { get; }

    /// <summary>
    /// The implicit conversion also reaches this constructor and passes null when the key is not
    /// listed, so every failed lookup ends in ArgumentNullException here.
    /// </summary>
    public PageConstants(string pageName)
    {
        if (string.IsNullOrWhiteSpace(pageName))
        {
            throw new ArgumentNullException(nameof(pageName));
        }

        PageName = pageName;
    }

    /// <summary>
    /// Example: "Activity-Page" matches "activity-page", and the instance stores the listed
    /// lower-case form. A null name matches nothing, because name?.Equals gives null, which is not
    /// true.
    /// </summary>
    public static implicit operator PageConstants(string name)
        => new(Constants.FirstOrDefault(x => name?.Equals(x, StringComparison.InvariantCultureIgnoreCase) is true));

    public static implicit operator string(PageConstants page)
        => page.PageName;

    public override string ToString()
        => PageName;
}
