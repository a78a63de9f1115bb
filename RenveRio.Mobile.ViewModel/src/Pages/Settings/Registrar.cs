/*
 * Registers the settings view models as transient, so each resolve creates a new instance with its
 * own subscriptions.
 */
using Microsoft.Extensions.DependencyInjection;

namespace RenveRio.Mobile.ViewModel.Pages.Settings;

public static class Registrar
{
    public static IServiceCollection AddSettingsViewModels(this IServiceCollection serviceCollection)
    {
        return serviceCollection
            .AddTransient<MyAccountViewModel>()
            .AddTransient<PushSubscriptionsViewModel>();
    }
}
