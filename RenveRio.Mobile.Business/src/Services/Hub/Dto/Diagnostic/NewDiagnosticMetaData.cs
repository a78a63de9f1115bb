/*
 * Collects device and app state for a diagnostic report: user contact data, version and device
 * details, push setup, permissions and settings, theme and culture, migration and onboarding
 * progress, and the translation tag. Every member is a plain property, so the sender fills each
 * one; bools left unset read false and MigrationVersion reads 0, which cannot be told apart from a
 * real false or zero.
 */
namespace RenveRio.Mobile.Business.Services.Hub.Dto.Diagnostic;

public class NewDiagnosticMetaData
{
    /// <summary>
    /// A plain string with no PiiData mark, unlike the personal fields in the contact classes.
    /// </summary>
    public string? UserAddress { get; set; }

    public bool HouseService { get; set; }

    public string? UserEmail { get; set; }

    public string? Version { get; set; }
    public string? SmartphoneType { get; set; }
    public string? OsVersion { get; set; }
    public string? ClientContext { get; set; }
    public string? VersionHistory { get; set; }

    public string? PushDeviceId { get; set; }

    public bool PushDefaultChannel { get; set; }
    public string? PushToken { get; set; }

    public string? FirebaseInstallationId { get; set; }

    public bool HasBluetoothPermission { get; set; }
    public bool EnergySaverStatus { get; set; }
    public bool IsAppBackgroundRestricted { get; set; }
    public bool IsGeolocationAvailable { get; set; }
    public bool IsGeolocationEnabled { get; set; }
    public bool IsScreenReaderEnabled { get; set; }
    public string? ArSupport { get; set; }
    public string? Browser { get; set; }
    public string? UserAppTheme { get; set; }
    public string? RequestedTheme { get; set; }
    public string? CurrentCulture { get; set; }
    public bool IsDeviceCultureSupported { get; set; }
    public int MigrationVersion { get; set; }
    public bool IsMigrationInfoInitialized { get; set; }
    public string? SelectedEasterEggAppIcon { get; set; }
    public bool OnboardingHasBeenFinished { get; set; }
    public bool IsScreenShotEnabled { get; set; }
    public string? TranslationTag { get; set; }
}
