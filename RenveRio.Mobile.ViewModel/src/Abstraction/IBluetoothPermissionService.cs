namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// The Bluetooth permissions and adapter state that talking to a terminal needs.
/// </summary>
public interface IBluetoothPermissionService
{
    /// <summary>
    /// True when every Bluetooth permission is granted and the adapter is on.
    /// </summary>
    bool HasBluetoothPermission();

    /// <summary>
    /// Asks for access and emits the answer; with <paramref name="withSubscription"/> it emits
    /// again after the app resumes (for example back from the settings).
    /// </summary>
    IObservable<BlePermissionResponse> RequestBluetoothPermission(bool withSubscription);
}

/// <summary>
/// The answer to a Bluetooth permission request.
/// </summary>
public enum BlePermissionResponse
{
    /// <summary>Access granted and the adapter is on.</summary>
    ACTIVE,

    /// <summary>Access denied: only the settings can grant it.</summary>
    DENIED,

    /// <summary>Access granted but the adapter is off.</summary>
    INACTIVE,

    Success = ACTIVE,
    Settings = DENIED,
    Pending = INACTIVE,
}
