// Stand-in for the Shiny.BluetoothLE package: an adapter which grants access and hears the parcel terminals
// that the device setting RENVERIO_DEVICE_BLE_TERMINALS puts around it.
using System.Globalization;
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Shiny.BluetoothLE;

/// <summary>
/// The adapter of this machine: access is always granted, and a scan runs (<see cref="IsScanning"/>)
/// until stopped, hearing each terminal around the device about once a second.
/// </summary>
public class BleManager : IBleManager
{
    /// <summary>
    /// The company identifier the parcel terminals advertise in their manufacturer data.
    /// </summary>
    private const ushort TerminalMaker = 2056;

    private readonly IEnumerable<IBleDelegate> _delegates;
    private Subject<ScanResult>? _scan;

    public BleManager(IEnumerable<IBleDelegate> delegates)
    {
        _delegates = delegates;
    }

    public bool IsScanning => _scan is not null;

    public IObservable<AccessState> RequestAccess() =>
        Observable.FromAsync(async () =>
        {
            const AccessState state = AccessState.Available;
            foreach (var bleDelegate in _delegates)
            {
                await bleDelegate.OnAdapterStateChanged(state);
            }

            return state;
        });

    public IObservable<ScanResult> Scan() =>
        Observable.Create<ScanResult>(observer =>
        {
            if (_scan is not null)
            {
                observer.OnError(new InvalidOperationException("A scan is already running."));
                return () => { };
            }

            var scan = new Subject<ScanResult>();
            _scan = scan;
            var subscription = scan.Subscribe(observer);
            var radio = Observable.Timer(TimeSpan.Zero, TimeSpan.FromSeconds(1)).Subscribe(_ =>
            {
                foreach (var terminal in Terminals())
                {
                    scan.OnNext(terminal);
                }
            });
            return () =>
            {
                radio.Dispose();
                subscription.Dispose();
                if (ReferenceEquals(_scan, scan))
                {
                    _scan = null;
                }
            };
        });

    /// <summary>
    /// The terminals around the device: RENVERIO_DEVICE_BLE_TERMINALS lists their local names, comma
    /// separated; "NAME:ID" gives a device that advertises another company identifier.
    /// </summary>
    private static IEnumerable<ScanResult> Terminals() =>
        (Environment.GetEnvironmentVariable("RENVERIO_DEVICE_BLE_TERMINALS") ?? string.Empty)
        .Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
        .Select(terminal => terminal.Split(':'))
        .Select(parts => new ScanResult(-60, new Advertisement(parts[0],
            new ManufacturerData(parts.Length > 1 ? ushort.Parse(parts[1], CultureInfo.InvariantCulture) : TerminalMaker, []))));

    private sealed record Advertisement(string? LocalName, ManufacturerData? ManufacturerData) : IAdvertisementData;

    public void StopScan()
    {
        var scan = _scan;
        _scan = null;
        scan?.OnCompleted();
    }
}
