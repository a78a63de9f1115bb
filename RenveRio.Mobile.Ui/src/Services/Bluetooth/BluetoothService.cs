/*
 * Wraps Shiny's IBleManager for the view models with a permission check that reuses
 * IBluetoothPermissionService and a scan filtered by manufacturer company id.
 */
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using RenveRio.Mobile.ViewModel.Abstraction;
using Shiny.BluetoothLE;
using System.Reactive.Disposables;

namespace RenveRio.Mobile.Ui.Services.Bluetooth;

public class BluetoothService : IBluetoothService
{
    private readonly IBleManager BleManager;
    private readonly IBluetoothPermissionService BluetoothPermissionService;

    public BluetoothService(IServiceProvider serviceProvider)
    {
        BleManager = serviceProvider.GetRequiredService<IBleManager>();
        BluetoothPermissionService = serviceProvider.GetRequiredService<IBluetoothPermissionService>();
    }

    public async Task<bool> HasRequiredBluetoothPermissions()
    {
        var hasBluetoothAlreadyPermission = BluetoothPermissionService.HasBluetoothPermission();

        // A fresh request is made only when permissions are already held; otherwise false is
        // returned without asking. With false the stream emits once and completes, so ToTask
        // yields that single response.
        if (hasBluetoothAlreadyPermission)
        {
            var permissionResponse = await BluetoothPermissionService.RequestBluetoothPermission(false).ToTask();
            return permissionResponse.Equals(BlePermissionResponse.Success);
        }

        return false;
    }

    public IObservable<ScanResult> ScanByManufacturerId(ushort id)
    {
        // An ongoing scan is stopped first, so only the new scan runs.
        if (BleManager.IsScanning)
        {
            StopScanner();
        }
        // Results without advertisement or manufacturer data count as no match; for id 89 only ads
        // whose CompanyId is 89 pass.
        return BleManager.Scan().Where(scanResult => scanResult.AdvertisementData?.ManufacturerData?.CompanyId.Equals(id) ?? false);
    }

    public void StopScanner() => BleManager.StopScan();
}
