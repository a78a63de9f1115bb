using Shiny.BluetoothLE;

namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// Finds Bluetooth LE devices, such as the terminals, around the phone.
/// </summary>
public interface IBluetoothService
{
    /// <summary>
    /// True when the Bluetooth permissions are held and the adapter is usable; never prompts for
    /// missing permissions.
    /// </summary>
    Task<bool> HasRequiredBluetoothPermissions();

    /// <summary>
    /// Scans and emits the devices that advertise the manufacturer id.
    /// </summary>
    IObservable<ScanResult> ScanByManufacturerId(ushort id);

    void StopScanner();
}
