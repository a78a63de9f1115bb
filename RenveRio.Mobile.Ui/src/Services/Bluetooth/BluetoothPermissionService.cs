/*
 * Checks and requests Bluetooth access on Android. HasBluetoothPermission checks the runtime
 * permissions for the device's API level and whether the adapter is on. RequestBluetoothPermission
 * asks Shiny's IBleManager for access and maps the outcome to a BlePermissionResponse, optionally
 * asking again once the app resumes. The adapter is looked up from the system service on every
 * access.
 */
using System.Reactive.Linq;
using Android.Bluetooth;
using Android.OS;
using Android.Content;
using Android.Content.PM;
using CommunityToolkit.Mvvm.Messaging;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Messages;
using Shiny;
using Shiny.BluetoothLE;
using System.Reactive.Disposables;
using System.Reactive.Threading.Tasks;

namespace RenveRio.Mobile.Ui.Services.Bluetooth;

public class BluetoothPermissionService : IBluetoothPermissionService
{
    private readonly Context Context;
    private readonly IBleManager BleManager;
    private readonly IMessenger Messenger;

    public BluetoothPermissionService(IServiceProvider serviceProvider, Context context)
    {
        Context = context;
        BleManager = serviceProvider.GetRequiredService<IBleManager>();
        Messenger = serviceProvider.GetRequiredService<IMessenger>();
    }

    public bool HasBluetoothPermission()
    {
        var permissions = GetPlatformPermissions();

        var hasPermission = true;

        // Every permission is checked, and a single missing one makes the result false.
        foreach (var permission in permissions)
        {
            if (!Context.CheckSelfPermission(permission).Equals(Permission.Granted))
            {
                hasPermission = false;
            }
        }

        // Granted permissions are not enough: a switched-off or missing adapter also gives false.
        return hasPermission && IsBluetoothEnabled;
    }

    private static string[] GetPlatformPermissions()
    {
        // Android 12 (API S) and later use the split scan and connect permissions; older versions
        // need the legacy pair plus fine location.
        if (Build.VERSION.SdkInt >= BuildVersionCodes.S)
        {
            return
            [
                Android.Manifest.Permission.BluetoothScan,
                Android.Manifest.Permission.BluetoothConnect
            ];
        }

        return
        [
            Android.Manifest.Permission.Bluetooth,
            Android.Manifest.Permission.BluetoothAdmin,
            Android.Manifest.Permission.AccessFineLocation
        ];
    }

    public IObservable<BlePermissionResponse> RequestBluetoothPermission(bool withSubscription)
    {
        // The first response is emitted right after the request.
        return Observable.Create<BlePermissionResponse>(async observer =>
        {
            var response = await RequestAccess();
            observer.OnNext(response);

            // With a subscription the stream never completes; it waits for the next
            // OnResumeMessage, unregisters first so only one resume is handled, then emits a
            // second response.
            if (withSubscription)
            {
                Messenger.Register<OnResumeMessage>(this, async (r, msg) =>
                {
                    Messenger.Unregister<OnResumeMessage>(this);
                    var res = await RequestAccess();
                    observer.OnNext(res);
                });
            }
            else
            {
                observer.OnCompleted();
            }

            // Disposing the subscription does nothing, so the resume registration stays until a
            // resume message arrives.
            return Disposable.Empty;
        });
    }

    private async Task<BlePermissionResponse> RequestAccess()
    {
        var scanResult = await BleManager.RequestAccess();
        // Denied sends the user to settings, Available is success, and any other state falls back
        // to the adapter check.
        return scanResult switch
        {
            AccessState.Denied => BlePermissionResponse.Settings,
            AccessState.Available => BlePermissionResponse.Success,
            _ => HandleBluetoothAdapter(),
        };
    }

    /// <summary>
    /// Only from API 24 up to, but not including, 33 does it try to switch the adapter on; Success
    /// when Enable() returns true, otherwise or without an adapter Pending.
    /// </summary>
    private BlePermissionResponse HandleBluetoothAdapter() =>
        Build.VERSION.SdkInt < BuildVersionCodes.Tiramisu && Build.VERSION.SdkInt >= BuildVersionCodes.N
            ? _currentBluetoothAdapter?.Enable() ?? false
                ? BlePermissionResponse.Success
                : BlePermissionResponse.Pending
            : BlePermissionResponse.Pending;

    private bool IsBluetoothEnabled => _currentBluetoothAdapter?.IsEnabled ?? false;

    private BluetoothAdapter? _currentBluetoothAdapter =>
        (Context.GetSystemService(Context.BluetoothService) as BluetoothManager)?.Adapter;
}
