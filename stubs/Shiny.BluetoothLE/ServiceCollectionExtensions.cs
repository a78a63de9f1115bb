// Stand-in for the Shiny.BluetoothLE package: registers the adapter and the app's delegate.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

using Shiny.BluetoothLE;

namespace Shiny;

public static class ServiceCollectionExtensions
{
    /// <summary>Registers <see cref="IBleManager"/> and <typeparamref name="TDelegate"/> as its delegate.</summary>
    public static IServiceCollection AddBluetoothLE<TDelegate>(this IServiceCollection services)
        where TDelegate : class, IBleDelegate
    {
        services.AddSingleton<IBleDelegate, TDelegate>();
        services.TryAddSingleton<IBleManager, BleManager>();
        return services;
    }
}
