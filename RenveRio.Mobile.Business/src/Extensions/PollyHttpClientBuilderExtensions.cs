/*
 * Adds an HTTP message handler that runs a Polly resilience pipeline looked up by name in the
 * registered ResiliencePipelineRegistry.
 */
using Microsoft.Extensions.DependencyInjection;
using Polly.Registry;
using RenveRio.Mobile.Business.Networking;

namespace RenveRio.Mobile.Business.Extensions;

public static class PollyHttpClientBuilderExtensions
{
    public static IHttpClientBuilder AddResiliencePipelineHandlerFromRegistry(
        this IHttpClientBuilder builder,
        string policyKey)
    {
        ArgumentNullException.ThrowIfNull(builder);
        ArgumentNullException.ThrowIfNull(policyKey);

        return builder.AddHttpMessageHandler(services =>
        {
            // The lookup happens when the handler is built, not when it is registered, so an
            // unknown key fails only then, with InvalidOperationException.
            var registry = services.GetRequiredService<ResiliencePipelineRegistry<string>>();
            if (!registry.TryGetPipeline(policyKey, out var policy))
            {
                throw new InvalidOperationException($"No resilience pipeline found with the name '{policyKey}'.");
            }

            return new PollyStrategyHttpMessageHandler(policy);
        });
    }
}
