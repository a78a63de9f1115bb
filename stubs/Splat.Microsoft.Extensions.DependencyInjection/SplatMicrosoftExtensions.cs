// Stand-in for the Splat.Microsoft.Extensions.DependencyInjection package: makes Splat's locator use a service collection.
using Microsoft.Extensions.DependencyInjection;

namespace Splat.Microsoft.Extensions.DependencyInjection;

public static class SplatMicrosoftExtensions
{
    /// <summary>
    /// Replaces Splat's locator with a resolver over <paramref name="serviceCollection"/>: what is
    /// registered through Splat is added to the collection, and services are resolved from a
    /// provider built from the collection as it is at that moment.
    /// </summary>
    public static void UseMicrosoftDependencyResolver(this IServiceCollection serviceCollection)
    {
        ArgumentNullException.ThrowIfNull(serviceCollection);
        Locator.SetLocator(new MicrosoftDependencyResolver(serviceCollection));
    }
}
