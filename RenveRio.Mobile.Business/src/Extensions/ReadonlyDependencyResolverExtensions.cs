/*
 * Splat resolver helpers that turn a null resolution into an InvalidOperationException naming the
 * requested type, for both generic and Type-based lookups.
 */
using Splat;

namespace RenveRio.Mobile.Business.Extensions;

public static class ReadonlyDependencyResolverExtensions
{
    public static TService GetRequiredService<TService>(this IReadonlyDependencyResolver resolver)
    {
        var service = resolver.GetService<TService>();
        // Only null counts as a failure; any resolved instance is returned as is.
        if (service is null)
        {
            throw new InvalidOperationException($"Failed to resolve object of type {typeof(TService)}");
        }

        return service;
    }

    public static object GetRequiredService(this IReadonlyDependencyResolver resolver, Type type)
    {
        var service = resolver.GetService(type);
        if (service is null)
        {
            throw new InvalidOperationException($"Failed to resolve object of type {type}");
        }

        return service;
    }
}
