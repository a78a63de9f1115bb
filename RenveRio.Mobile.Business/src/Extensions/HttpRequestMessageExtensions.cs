/*
 * Stores and reads a Polly ResilienceContext in an HttpRequestMessage's Options under one shared
 * key, so a context set on a request can be read back by code that later handles the same request.
 */
using Polly;

namespace RenveRio.Mobile.Business.Extensions;

public static class HttpRequestMessageExtensions
{
    internal static readonly HttpRequestOptionsKey<ResilienceContext> PolicyExecutionContextKey =
        new("PolicyExecutionContextKey");
        
    public static ResilienceContext? GetPolicyExecutionContext(this HttpRequestMessage request)
    {
        ArgumentNullException.ThrowIfNull(request);
        
        // When no context was set, the out value stays null and is returned as is, so the bool
        // result is not needed.
        request.Options.TryGetValue(PolicyExecutionContextKey, out var resilenceContext);
        
        return resilenceContext;
    }

    public static void SetPolicyExecutionContext(this HttpRequestMessage request, ResilienceContext resilienceContext)
    {
        ArgumentNullException.ThrowIfNull(request);
        
        request.Options.Set(PolicyExecutionContextKey, resilienceContext);
    }
}
