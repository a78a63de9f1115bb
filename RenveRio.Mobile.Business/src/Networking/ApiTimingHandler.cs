using System.Diagnostics;
using Refit;
using RenveRio.Mobile.Business.Services.Analytics;

namespace RenveRio.Mobile.Business.Networking;

/// <summary>
/// Measures how long each API call takes and reports it as an "api_timing" event with the API, the
/// method, the status code and the milliseconds.
/// </summary>
public class ApiTimingHandler : DelegatingHandler
{
    public const string EventName = "api_timing";

    private readonly IExtendedTracker _extendedTracker;

    /// <summary>
    /// innerHandler may be null when the handler goes into a client factory's chain.
    /// </summary>
    public ApiTimingHandler(HttpMessageHandler? innerHandler, IExtendedTracker extendedTracker)
    {
        if (innerHandler is not null)
        {
            InnerHandler = innerHandler;
        }

        _extendedTracker = extendedTracker;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var stopwatch = Stopwatch.StartNew();
        HttpResponseMessage? response = null;
        try
        {
            response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            return response;
        }
        finally
        {
            stopwatch.Stop();
            request.Options.TryGetValue(new HttpRequestOptionsKey<Type>(HttpRequestMessageOptions.InterfaceType), out var api);
            request.Options.TryGetValue(new HttpRequestOptionsKey<string>(HttpRequestMessageOptions.MethodName), out var method);
            _extendedTracker.TrackEvent(EventName, new Dictionary<string, object>
            {
                { "api", api?.Name ?? request.RequestUri?.Host ?? "n/a" },
                { "method", method ?? request.Method.Method },
                { "status_code", response is null ? 0 : (int)response.StatusCode },
                { "duration_ms", stopwatch.ElapsedMilliseconds }
            });
        }
    }
}
