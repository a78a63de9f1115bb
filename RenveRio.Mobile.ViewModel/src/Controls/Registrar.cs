/*
 * Registers three control view models as transient services, so each resolution creates a new
 * instance, and returns the collection for chaining.
 */
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.ViewModel.Controls.Settings;

namespace RenveRio.Mobile.ViewModel.Controls;

public static class Registrar
{
    public static IServiceCollection AddControlsViewModels(this IServiceCollection serviceCollection)
    {
            serviceCollection.AddTransient<FeedbackFinalViewModel>();
            serviceCollection.AddTransient<FeedbackRatingViewModel>();
            serviceCollection.AddTransient<MobileAuthenticatorViewModel>();
            return serviceCollection;
    }
}
