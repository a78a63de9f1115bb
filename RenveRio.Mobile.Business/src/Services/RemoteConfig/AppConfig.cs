/*
 * Holds the app's remotely configurable settings as one mutable object: feature switches, cache
 * lifetimes, polling intervals, limits, formats, list lookups and reset markers. Every property
 * starts at the default shown, so anything left unset keeps that value. Settable collections start
 * as empty instances rather than null.
 */
using System.Collections.Generic;
using System.Collections.Immutable;

namespace RenveRio.Mobile.Business.Services.RemoteConfig;

public class AppConfig
{
    public int ScannerAnimationCacheTime { get; set; }
    /// <summary>
    /// The default is an immutable empty dictionary, so calling Add on it throws
    /// NotSupportedException. Assign a whole new dictionary instead of adding to the default.
    /// </summary>
    public IDictionary<string, string> DeveloperLoginRefreshTokens { get; set; } = ImmutableDictionary<string, string>.Empty;

    public bool McsAddressCheckerEnabled { get; set; }
    public bool PickAtHomeAddressCheckerEnabled { get; set; }
    public bool EnergySaverMessageEnabled { get; set; }
    public bool IsAlternativeAuthRedirectEnabled { get; set; }
    public bool CheckConnectionToPostEnabled { get; set; }
    /// <summary>
    /// Certificate pinning and the cache lock are on by default, unlike the flags above, which have
    /// no initializer and so default to false.
    /// </summary>
    public bool IsCertificatePinningEnabled { get; set; } = true;
    public bool IsCacheLockEnabled { get; set; } = true;

    /// <summary>
    /// These three cache lifetimes are in minutes, and each defaults to 5.
    /// </summary>
    public int AlertsCacheTimeMinutes { get; set; } = 5;
    public int HubAppConfigCacheTimeMinutes { get; set; } = 5;
    public int PickPostCustomerApiCacheTimeMinutes { get; set; } = 5;

    public IReadOnlyDictionary<string, string> LocationFilterKeys { get; set; } = new Dictionary<string, string>();

    /// <summary>
    /// 7 * 24 * 60 = 10080 minutes.
    /// </summary>
    public int FavoriteCacheTimeMinutes { get; set; } = 7 * 24 * 60; // 7 days

    /// <summary>
    /// This is a double, unlike the other minute values, so fractional minutes can be set.
    /// </summary>
    public double MyConsignmentsCacheTimeMinutes { get; set; } = 10; // 10 minutes

    public int MyConsignmentsMigrationMaxAgeDays { get; set; } = 90; // 90 days

    public string MyConsignmentsCachingStrategy { get; set; } = "RecycleElement";

    public bool MyConsignmentsUseSwipeView { get; set; } = true;

    /// <summary>
    /// These four lists start as empty List&lt;string&gt; instances exposed as read-only lists. The
    /// lists further down use the [] collection expression, which is also empty.
    /// </summary>
    public IReadOnlyList<string> MyConsignmentsImportCustomsEventCodes { get; set; } = new List<string>();
    public IReadOnlyList<string> MyConsignmentsExportCustomsEventCodes { get; set; } = new List<string>();
    public IReadOnlyList<string> DalmeNixIdentificationAllowedLicences { get; set; } = new List<string>();
    public IReadOnlyList<string> MyConsignmentsRatingOrderIdLicences { get; set; } = new List<string>();

    /// <summary>
    /// The DalmeNix poll and timeout values below are whole seconds. Each poll interval is shorter
    /// than its matching timeout: 1 against 20 for opening, and 2 against 10 for closing.
    /// </summary>
    public int DalmeNixSessionKeepAlivePollSeconds { get; set; } = 30;
    public int DalmeNixSessionQueuePollSeconds { get; set; } = 5;
    /// <summary>
    /// 3 * 60 = 180 seconds.
    /// </summary>
    public int DalmeNixSessionQueuePositionMultiplicatorSeconds { get; set; } = 3 * 60;
    public int DalmeNixCompartmentOpenPollSeconds { get; set; } = 1;
    public int DalmeNixCompartmentOpenTimeoutSeconds { get; set; } = 20;
    public int DalmeNixCompartmentClosePollSeconds { get; set; } = 2;
    public int DalmeNixCompartmentCloseTimeoutSeconds { get; set; } = 10;
    public int DalmeNixCompartmentCloseTimeout2Seconds { get; set; } = 120;
    public int DalmeNixTerminalManufacturerIdentifier { get; set; } = 2056;
    public int DalmeNixTerminalScanningLimitSeconds { get; set; } = 10;
    public int DalmeNixSignatureMaximumPixelLength { get; set; } = 512;
    public int DalmeNixSignatureMaximumByteLength { get; set; } = 80000;
    /// <summary>
    /// This is a .NET custom format string: a two-digit month followed by a two-digit year, with no
    /// separator.
    /// </summary>
    public string DalmeNixCreditCardExpirationDateFormat { get; set; } = "MMyy";

    /// <summary>
    /// This is a float, so a fractional value such as the 7.5 default is possible.
    /// </summary>
    public float ActivityWidgetRefreshDelaySeconds { get; set; } = 7.5f;

    public int DamageCaseMaxConsignmentDays { get; set; } = 14; // 14 days
    public int DamageCaseLimitedConsignments { get; set; } = 3;

    public int CmsDashboardCacheTimeMinutes { get; set; } = 30; // 30 minutes
    public int DisruptionWidgetIntervalDays { get; set; } = 1; // 1 day

    public bool IsFeedbackEnabled { get; set; } = true;
    public int AppUsageIntervalDays { get; set; } = 1; // 1 day

    public IReadOnlyList<string> McsParcelDalmeNixInvalidStatus { get; set; } = [];
    public int McsParcelValidityDays { get; set; } = 10; // Days

    public int McsLetterValidityDays { get; set; } = 10; // Days

    public int McsProductsCacheTimeMinutes { get; set; } = 1 * 60; // 1 hour

    /// <summary>
    /// This is the same 10080-minute lifetime as FavoriteCacheTimeMinutes.
    /// </summary>
    public int McsUserTypeCacheTimeMinutes { get; set; } = 7 * 24 * 60; // 7 days

    public string McsCreditCardExpiryDateFormat { get; set; } = "MMyy";

    public string McsReturnLabelPrefix { get; set; } = "PAC";
    /// <summary>
    /// The costs are decimal franc amounts, so 0.5m and 4.5m are held exactly, with no binary
    /// rounding.
    /// </summary>
    public decimal McsLabelPrinterCostFranc { get; set; } = 0.5m;
    public decimal McsLabelPickAtHomeCostFranc { get; set; } = 4.5m;

    public int MinimumAppVisits { get; set; } = 10;

    public int RatingThresholdHappy { get; set; } = 4;

    public int DisabledDashboardTimeInMinutes { get; set; } = 5;

    public IReadOnlyList<string> TrustedDomains { get; set; } = [];

    public IReadOnlyList<string> LocationInfoCodes { get; set; } = [];

    /// <summary>
    /// This has the same 3.0 default as ScannerOptions.PromptDelay.
    /// </summary>
    public float ScannerAnimationPromptDelay { get; set; } = 3.0f;

    public bool ScreenOverlayEnabled { get; set; } = true;

    public int LiveTrackingPollingSeconds { get; set; } = 15; // 15 seconds
    public int MysPollingSeconds { get; set; } = 30; // 30 seconds

    public IReadOnlyList<string> PoBoxKeywords { get; set; } = [];

    public IReadOnlyList<string> PickAtHomeChargeableLicences { get; set; } = [];

    public string CmsThemeQueryParameterName { get; set; } = "theme";
    public string CmsThemeQueryParameterDark { get; set; } = "dark";
    public string CmsThemeQueryParameterLight { get; set; } = "light";

    public int WaitSpinnerSemanticOutputDelayInSeconds { get; set; } = -1;

    public int TitleSemanticFocusDelayInMilliSeconds { get; set; } = 1000;

    /// <summary>
    /// 24 * 60 = 1440 minutes. The three scanner cache values below use the same length.
    /// </summary>
    public int HouseServiceListCacheTimeMinutes { get; set; } = 24 * 60; // 24 hours
    public int ScannerTargetListCacheMinutes { get; set; } = 24 * 60; // 24 hours
    public int ScannerActionListCacheMinutes { get; set; } = 24 * 60; // 24 hours
    public int ScannerImageDBCacheMinutes { get; set; } = 24 * 60; // 24 hours
    public string HubOAuthScope = "SELLEVEXMOBILE_HUB";
    public string PaseOAuthScope = "KLPAPPL_mys";

    public int LogRetainedFileCountLimit { get; set; } = 3;
    /// <summary>
    /// 5 * 1024 * 1024 = 5,242,880 bytes, which fits easily in an int.
    /// </summary>
    public int LogFileSizeLimitBytes { get; set; } = 5 * 1024 * 1024; // 5 MB

    public int MobileAuthenticatorCodeValidityInSeconds { get; set; } = 60;

    public int PostUserProfileExpirationInDays { get; set; } = 30;

    /// <summary>
    /// Both defaults are eight-digit strings that follow the yyyyMMdd pattern in the names. They
    /// are plain strings, so nothing in this class checks their format.
    /// </summary>
    public string LiveTrackingChristmasImagesStartyyyyMMdd { get; set; } = "20241201";
    public string LiveTrackingChristmasImagesEndyyyyMMdd { get; set; } = "20241225";

    public bool HasCustomWebViewUserAgent { get; set; } = true;

    // Update value to trigger "consent to legal changes" screen in app.
    public string ConsentResetyyyyMMdd { get; set; } = string.Empty;

    //Alert: New Information - show again in X days (default: 5)
    public int AlertInformationShowAgainInDays { get; set; } = 5;

    //Alert: New Information - show again enabled (default: true)
    public bool AlertInformationShowAgainEnabled { get; set; } = true;

    /// <summary>
    /// Each of these starts empty, like ConsentResetyyyyMMdd, and each service area has its own
    /// separate value.
    /// </summary>
    public string McsLetterTermsOfServiceResetyyyyMMdd { get; set; } = string.Empty;
    public string McsParcelTermsOfServiceResetyyyyMMdd { get; set; } = string.Empty;
    public string McsParcelPickAtHomeTermsOfServiceResetyyyyMMdd { get; set; } = string.Empty;
    public string McsPickAtHomeTermsOfServiceResetyyyyMMdd { get; set; } = string.Empty;
    public string DalmeNixTermsOfServiceResetyyyyMMdd { get; set; } = string.Empty;
    public string HouseServiceTermsOfServiceResetyyyyMMdd { get; set; } = string.Empty;
    public string DamageCaseTermsOfServiceResetyyyyMMdd { get; set; } = string.Empty;

    /// <summary>
    /// The advertising unit ids default to empty strings rather than null.
    /// </summary>
    public string AdvertisingAdUnitIdDashboardLoggedOutBanner { get; set; } = string.Empty;
    public string AdvertisingAdUnitIdDashboardLoggedInBanner { get; set; } = string.Empty;
}
