/*
 * Registers Bluetooth LE services with a delegate subclass that overrides nothing, so no BLE event
 * gets custom handling.
 */
using Microsoft.Extensions.DependencyInjection;
using Shiny;
using Shiny.BluetoothLE;

namespace RenveRio.Mobile.Ui.Config;

public static class ShinyConfigExtensions
{
    public static IServiceCollection AddShinyServices(this IServiceCollection services)
    {
        return services.AddBluetoothLE<MyBleDelegate>();
    }

    class MyBleDelegate : BleDelegate
    {
    }
}
