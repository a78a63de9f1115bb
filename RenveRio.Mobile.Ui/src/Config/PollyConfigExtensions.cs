using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Ui.Config.NetworkExtensions;

namespace RenveRio.Mobile.Ui.Config;

public static class PollyConfigExtensions
{
    /// <summary>
    /// The circuit breaker (with its manual control behind ICircuitBreakerService) and the retry
    /// pipeline that every API client puts around its calls.
    /// </summary>
    public static IServiceCollection AddPollyPolicies(this IServiceCollection services) => services
        .AddAppResilienceHandler();
}
