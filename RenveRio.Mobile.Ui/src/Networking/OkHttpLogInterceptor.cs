/*
 * Logs each OkHttp request and response at debug level: method, UTC timestamp, URL, headers with
 * credential and cookie values masked, and both bodies. Bodies are read without consuming them, so
 * the call continues with the same request and a still-readable response.
 */
using Microsoft.Extensions.Logging;
using Square.OkHttp3;

namespace RenveRio.Mobile.Ui.Networking;

public class OkHttpLogInterceptor : OkHttpBaseInterceptor
{
    private static readonly HashSet<string> SensitiveHeaders = new(StringComparer.OrdinalIgnoreCase)
    {
        "Authorization",
        "Proxy-Authorization",
        "Cookie",
        "Set-Cookie"
    };

    private readonly ILogger<OkHttpLogInterceptor> _log;

    public OkHttpLogInterceptor(ILogger<OkHttpLogInterceptor> log)
    {
        _log = log;
    }

    protected override Response InterceptImplementation(IInterceptorChain chain, Request request)
    {
        _log.LogDebug("OkHttp request method: " + request.Method());
        _log.LogDebug($"OkHttp request time: {DateTime.UtcNow:O}: Url: {request.Url()}");

        foreach (var kv in request.Headers().ToMultimap())
        {
            _log.LogDebug("OkHttp request Headers: " + kv.Key + " : " + FormatHeaderValue(kv.Key, kv.Value));
        }

        var requestBody = request.Body();
        if (requestBody is not null)
        {
            var buffer = new Square.OkIO.OkBuffer();
            // OkHttpStreamRequestBody.WriteTo rewinds its stream before copying, so writing it
            // here for the log does not use it up before the real send.
            requestBody.WriteTo(buffer);
            _log.LogDebug("OkHttp request Body: " + buffer.ReadUtf8());
        }

        var response = chain.Proceed(request);

        _log.LogDebug($"{DateTime.UtcNow:O}: Received response for {response.Request().Url()}");

        foreach (var kv in response.Headers().ToMultimap())
        {
            _log.LogDebug("OkHttp response Headers: " + kv.Key + " : " + FormatHeaderValue(kv.Key, kv.Value));
        }

        // PeekBody copies the body into a separate object and leaves the original unread for the
        // caller; long.MaxValue sets no size limit.
        var responseBody = response.PeekBody(long.MaxValue);

        if (responseBody is null)
        {
            return response;
        }

        var responseBodyString = responseBody.String();

        _log.LogDebug("OkHttp response Body: " + responseBodyString);
        return response;
    }

    private static string FormatHeaderValue(string name, IList<string> values)
    {
        // Name matching ignores case: "cookie" with values a and b logs "***", while "Accept" with
        // values x and y logs "x,y".
        return name is not null && SensitiveHeaders.Contains(name) ? "***" : string.Join(",", values.ToArray());
    }
}
