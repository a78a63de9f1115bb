/*
 * Declares connectivity, permission and VPN checks; the permission methods take a flag for whether
 * to show a request, and geolocation readiness separately controls the permission and settings
 * dialogs.
 */
using System.Threading.Tasks;

namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// Reports app availability state as well as step in into offline moment when needed.
/// </summary>
public interface IAvailabilityService
{

    Task<bool> ArePostServicesReachable();

    void ReactToInternetConnectionChange();

    void ReactToInternetChangesWhileAsleep();

    bool IsGpsConnectionAvailable { get; }

    bool IsInternetConnectionAvailable { get; }

    /// <summary>
    /// These two flags are settable, unlike the read-only GPS and internet availability properties
    /// above.
    /// </summary>
    bool HadOnceInternetConnection { get; set; }

    bool HadInternetBeforeSleep { get; set; }
    
    Task<bool> HasAllCameraPermissionsAsync(bool shouldShowRequest = true);

    Task<bool> IsReadyToUseGeoLocation(bool showPermissionDialog = false, bool showSettingsDialogs = false);

    Task<bool> HasAllPhonePermissionsAsync(bool shouldShowRequest = true);

    Task<bool> HasAllPhotosPermissionsAsync(bool shouldShowRequest = true);

    Task OpenCameraPermissionDialog();

    void RegisterVpnMonitoring();

    void RegisterVpnInfoHandler();

    /// <summary>
    /// Unlike the two registration methods, this one is asynchronous and returns a boolean result.
    /// </summary>
    Task<bool> HandleVpnInfo();
}
