using System.Globalization;
using Microsoft.Maui.ApplicationModel;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.PickAtHome.V2;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;
using RenveRio.Mobile.Business.Services.TaskScheduler;

namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// The app's stored settings and state, kept on the device across starts. Properties are stored
/// preferences; the Task members read or write values kept in secure storage.
/// </summary>
public interface ISettingsService
{
    /// <summary>
    /// A random id made once per installation.
    /// </summary>
    Guid InstallationId { get; }

    LoginStatus LoginStatus { get; set; }

    /// <summary>
    /// The language the user chose; null follows the device.
    /// </summary>
    CultureInfo? Language { get; set; }

    bool LanguageChooserHasBeenShown { get; set; }

    AppTheme AppTheme { get; set; }

    /// <summary>
    /// The tag of the translations last fetched from the config service.
    /// </summary>
    Guid TranslationTag { get; set; }

    int MigrationVersion { get; set; }

    bool IsMigrationInfoInitialized { get; set; }

    int[]? StoredMigrationInfoVersions { get; set; }

    /// <summary>
    /// Scheduled actions not yet performed successfully (see ITaskSchedulerService).
    /// </summary>
    TaskScheduleActions ActionsToSchedule { get; set; }

    StoredAppUserVisit? AppUserVisit { get; set; }

    IEnumerable<StoredAlert>? AlertHistoryWithDate { get; set; }

    AppLogo SelectedEasterEggAppIcon { get; set; }

    bool IsTrackingEnabled { get; set; }

    bool IsAdvertisingEnabled { get; set; }

    bool IsLogEnabled { get; set; }

    bool IsLocalLogEnabled { get; set; }

    /// <summary>
    /// The user the local log file was started for; the log is reset when another user signs in.
    /// </summary>
    string? LocalLogFileCreatorUserId { get; set; }

    bool IsScreenShotEnabled { get; set; }

    bool IsVpnRestictionAccepted { get; set; }

    bool IsLiveTrackingChristmasIconsPreferred { get; set; }

    bool DontShowLetterEntryPageAgain { get; set; }

    bool IsDeveloperMockModeEnabled { get; set; }

    bool IsDeveloperMockScannerModeEnabled { get; set; }

    bool IsDeveloperMockBleModeEnabled { get; set; }

    bool IsDeveloperLiveTrackingMockModeEnabled { get; set; }

    bool IsDeveloperHubFetchEnabled { get; set; }

    DateOnly? ConsentAcceptDate { get; set; }

    DateOnly? McsLetterTermsOfServiceAcceptDate { get; set; }

    DateOnly? McsParcelTermsOfServiceAcceptDate { get; set; }

    DateOnly? McsParcelPickAtHomeTermsOfServiceAcceptDate { get; set; }

    DateOnly? McsPickAtHomeTermsOfServiceAcceptDate { get; set; }

    DateOnly? DalmeNixTermsOfServiceAcceptDate { get; set; }

    DateOnly? DamageCaseTermsOfServiceAcceptDate { get; set; }

    DateOnly? HouseServiceTermsOfServiceAcceptDate { get; set; }

    string? PushToken { get; set; }

    /// <summary>
    /// The token and language last registered with the push back end.
    /// </summary>
    string? PreviousPushToken { get; set; }

    CultureInfo? PreviousPushLanguage { get; set; }

    DateTimeOffset? LastPushSync { get; set; }

    bool PushDefaultChannelsSet { get; set; }

    bool StoragePush { get; set; }

    bool WasAndroidPushOnceAllowed { get; set; }

    /// <summary>
    /// The id the push back end gave this device; Guid.Empty when not registered.
    /// </summary>
    Task<Guid> GetPushDeviceId();

    Task SetPushDeviceId(Guid pushDeviceId);

    /// <summary>
    /// The client context that links the mailpieces of this installation to its user; null until
    /// one is stored.
    /// </summary>
    Task<string> GetMailpieceClientContextId();

    /// <summary>
    /// Stores the client context the tracking service created for this installation.
    /// </summary>
    Task SetMailpieceClientContextId(string clientContextId);

    Task<bool> GetOnboardingHasBeenFinished();

    Task SetOnboardingHasBeenFinished(bool finished);

    Task<string?> GetLastSelectedPaymentMethod();

    Task SetLastSelectedPaymentMethod(string paymentMethod);

    Task<DomicileAddress?> GetPickAtHomeV2DefaultDomicileAddress();

    Task SetPickAtHomeV2DefaultDomicileAddress(DomicileAddress? address);

    Task<SenderAddress?> GetPickAtHomeV2DefaultSenderAddress();

    Task SetPickAtHomeV2DefaultSenderAddress(SenderAddress? address);

    Task<PlaceType> GetPickAtHomeV2DefaultPlaceType();

    Task SetPickAtHomeV2DefaultPlaceType(PlaceType placeType);

    Task<string?> GetPickAtHomeV2DefaultFloor();

    Task SetPickAtHomeV2DefaultFloor(string? floor);

    Task<string?> GetPickAtHomeV2AdditionalInformation();

    Task SetPickAtHomeV2AdditionalInformation(string? additionalInformation);

    Task<string?> GetPickAtHomeV2DefaultEmailAddress();

    Task SetPickAtHomeV2DefaultEmailAddress(string? email);

    /// <summary>
    /// Forgets what belongs to the signed-in user.
    /// </summary>
    void ResetUserData();

    /// <summary>
    /// Forgets the local log file and its user.
    /// </summary>
    void ResetLogging();

    /// <summary>
    /// Forgets all stored settings.
    /// </summary>
    Task ResetData();

    Task ResetCache();
}
