using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Extensions;

namespace RenveRio.Mobile.Business.Networking;

/// <summary>
/// Logs each API request with its outcome: method, address, status code, or the exception it ended
/// with.
/// </summary>
public class LogClientHandler : DelegatingHandler
{
    private readonly ILogger<LogClientHandler> _logger;

    /// <summary>
    /// innerHandler may be null when the handler goes into a client factory's chain.
    /// </summary>
    public LogClientHandler(HttpMessageHandler? innerHandler, ILogger<LogClientHandler> logger)
    {
        if (innerHandler is not null)
        {
            InnerHandler = innerHandler;
        }

        _logger = logger;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var target = $"{request.Method} {request.RequestUri?.ToString().SanitizeForLog()}";
        try
        {
            var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            _logger.LogInformation("{Request} answered {StatusCode}", target, (int)response.StatusCode);
            return response;
        }
        catch (Exception e)
        {
            _logger.LogWarning(e, "{Request} failed", target);
            throw;
        }
    }
}
