// Device stand-in for the Android layer's Bluetooth permission service: the answer comes from the
// BLE manager's access request, as on Android, without the Android permission list and adapter.
using System.Reactive.Disposables;
using System.Reactive.Linq;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Messages;
using Shiny;
using Shiny.BluetoothLE;

namespace RenveRio.Mobile.Device;

public class DeviceBluetoothPermissionService : IBluetoothPermissionService
{
    private readonly IBleManager _bleManager;
    private readonly IMessenger _messenger;
    private BlePermissionResponse? _lastResponse;

    public DeviceBluetoothPermissionService(IServiceProvider serviceProvider)
    {
        _bleManager = serviceProvider.GetRequiredService<IBleManager>();
        _messenger = serviceProvider.GetRequiredService<IMessenger>();
    }

    /// <summary>
    /// True once an access request has been answered with success.
    /// </summary>
    public bool HasBluetoothPermission() => _lastResponse == BlePermissionResponse.Success;

    /// <summary>
    /// With withSubscription the sequence does not complete: after the first answer it waits for
    /// one OnResume message and emits a second answer.
    /// </summary>
    public IObservable<BlePermissionResponse> RequestBluetoothPermission(bool withSubscription)
    {
        return Observable.Create<BlePermissionResponse>(async observer =>
        {
            observer.OnNext(await RequestAccess());

            if (withSubscription)
            {
                _messenger.Register<OnResumeMessage>(this, async (r, msg) =>
                {
                    _messenger.Unregister<OnResumeMessage>(this);
                    observer.OnNext(await RequestAccess());
                });
            }
            else
            {
                observer.OnCompleted();
            }

            return Disposable.Empty;
        });
    }

    private async Task<BlePermissionResponse> RequestAccess()
    {
        var access = await _bleManager.RequestAccess();
        _lastResponse = access switch
        {
            AccessState.Denied => BlePermissionResponse.Settings,
            AccessState.Available => BlePermissionResponse.Success,
            _ => BlePermissionResponse.Pending,
        };
        return _lastResponse.Value;
    }
}
