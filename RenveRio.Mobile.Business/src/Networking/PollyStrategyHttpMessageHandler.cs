using Polly;

namespace RenveRio.Mobile.Business.Networking;

/// <summary>
/// Sends each request through a Polly resilience pipeline (retry, circuit breaker...), so the
/// pipeline's strategies apply to the rest of the handler chain.
/// </summary>
public class PollyStrategyHttpMessageHandler : DelegatingHandler
{
    private readonly ResiliencePipeline _pipeline;

    public PollyStrategyHttpMessageHandler(ResiliencePipeline pipeline)
    {
        _pipeline = pipeline ?? throw new ArgumentNullException(nameof(pipeline));
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        return await _pipeline.ExecuteAsync(
            async token => await base.SendAsync(request, token).ConfigureAwait(false),
            cancellationToken).ConfigureAwait(false);
    }
}
