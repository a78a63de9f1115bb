// Stand-in for the Shiny.BluetoothLE package: the Bluetooth LE adapter.
namespace Shiny.BluetoothLE;

public interface IBleManager
{
    /// <summary>Whether a scan is running.</summary>
    bool IsScanning { get; }

    /// <summary>Asks for permission to use Bluetooth; emits the resulting state once.</summary>
    IObservable<AccessState> RequestAccess();

    /// <summary>Scans until <see cref="StopScan"/> or until the subscription ends.</summary>
    IObservable<ScanResult> Scan();

    void StopScan();
}
