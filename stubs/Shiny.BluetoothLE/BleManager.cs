// Stand-in for the Shiny.BluetoothLE package: an adapter with no radio, which grants access and hears no device.
using System.Reactive.Linq;
using System.Reactive.Subjects;

namespace Shiny.BluetoothLE;

/// <summary>
/// The adapter of this machine: access is always granted, and a scan runs (<see cref="IsScanning"/>)
/// until stopped but reports no device, since there is no radio to hear one.
/// </summary>
public class BleManager : IBleManager
{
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
            return () =>
            {
                subscription.Dispose();
                if (ReferenceEquals(_scan, scan))
                {
                    _scan = null;
                }
            };
        });

    public void StopScan()
    {
        var scan = _scan;
        _scan = null;
        scan?.OnCompleted();
    }
}
