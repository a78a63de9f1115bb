/*
 * Serves HttpClient requests over OkHttp. ConfigureRequest translates the message's method, URL,
 * body and headers into an OkHttp builder with the configured cache control, ExecuteRequest runs
 * the call on the shared OkHttpClient, and ProcessResponse wraps the result back into an
 * HttpResponseMessage. Cancellation is checked before each stage and also cancels the running
 * call. Transport failures come out as TaskCanceledException when they look like cancellation and
 * as WebException otherwise.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Java.IO;
using Java.Net;
using Javax.Net.Ssl;
using Square.OkHttp3;

namespace RenveRio.Mobile.Ui.Networking;

public class OkHttpMessageHandler : HttpClientHandler
{
    private readonly OkHttpClient _client;
    private readonly CacheControl _cacheControl;
    private readonly bool _throwOnCaptiveNetwork;

    public OkHttpMessageHandler(OkHttpClient okHttpClient, CacheControl cacheControl, bool throwOnCaptiveNetwork)
    {
        _client = okHttpClient;
        _cacheControl = cacheControl;
        _throwOnCaptiveNetwork = throwOnCaptiveNetwork;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage message, CancellationToken cancellationToken)
    {
        var url = new URL(message.RequestUri?.GetComponents(UriComponents.AbsoluteUri, UriFormat.UriEscaped));

        // ConfigureRequest replaces this only through its own parameter when content exists, so
        // requests without content, such as GET, reach OkHttp with a null body.
        RequestBody body = null !;

        var requestBuilder = await ConfigureRequest(message, body, url, cancellationToken);

        var response = await ExecuteRequest(message, requestBuilder.Build(), cancellationToken);

        return ProcessResponse(message, response, cancellationToken);
    }

    private async Task<Request.Builder> ConfigureRequest(HttpRequestMessage request, RequestBody body, URL url, CancellationToken cancellationToken)
    {
        cancellationToken.ThrowIfCancellationRequested();

        if (request.Content is not null)
        {
            var mediaType = "text/plain";

            if (request.Content.Headers.ContentType is not null)
            {
                // Joins the formatted Content-Type values, e.g. "application/json; charset=utf-8",
                // for OkHttp to parse; "text/plain" is used when the content declares no type.
                mediaType = string.Join(" ", request.Content.Headers.GetValues("Content-Type"));
            }

            var contentType = MediaType.Parse(mediaType);

            // Multipart content is streamed through OkHttpStreamRequestBody instead of being read
            // into one byte array like other content.
            if (request.Content is MultipartFormDataContent multipart)
            {
                var requestBodyStream = await request.Content.ReadAsStreamAsync(cancellationToken).ConfigureAwait(false);
                body = new OkHttpStreamRequestBody(requestBodyStream, contentType);
            }
            else
            {
                var requestBodyBytes = await request.Content.ReadAsByteArrayAsync(cancellationToken).ConfigureAwait(false);
                body = RequestBody.Create(requestBodyBytes, contentType);
            }
        }

        var requestBuilder = new Request.Builder()
            .Method(request.Method.Method.ToUpperInvariant(), body)
            .Url(url);

        requestBuilder.CacheControl(_cacheControl);

        var headers = request.Headers
            .Union(request.Content?.Headers ?? Enumerable.Empty<KeyValuePair<string, IEnumerable<string>>>());

        // Each header is added once with its values comma-joined, e.g. Accept with values a and b
        // becomes "a,b". Content headers such as Content-Type are included.
        foreach (var (key, value) in headers)
        {
            requestBuilder.AddHeader(key, string.Join(",", value));
        }

        return requestBuilder;
    }

    private static HttpResponseMessage ProcessResponse(HttpRequestMessage request, Response response, CancellationToken cancellationToken)
    {
        cancellationToken.ThrowIfCancellationRequested();

        var body = response.Body();

        // OkHttp's numeric code is cast directly, so codes without a named HttpStatusCode member
        // still pass through.
        var httpResponse = new HttpResponseMessage((HttpStatusCode)response.Code())
        {
            RequestMessage = request,
            ReasonPhrase = response.Message(),
        };

        if (body is null)
        {
            // An empty content keeps Content non-null for the header loop below.
            httpResponse.Content = new ByteArrayContent(Array.Empty<byte>());
        }
        else
        {
            // The body stream is wrapped, not read, so the caller consumes it.
            var content = new StreamContent(body.ByteStream());
            httpResponse.Content = content;
        }

        var headers = response.Headers();
        foreach (var name in headers.Names())
        {
            // Each header is offered to both collections, and each collection rejects names that
            // belong to the other. Every value of a repeated header is copied.
            _ = httpResponse.Headers.TryAddWithoutValidation(name, headers.Values(name));
            _ = httpResponse.Content.Headers.TryAddWithoutValidation(name, headers.Values(name));
        }

        return httpResponse;
    }

    private async Task<Response> ExecuteRequest(HttpRequestMessage requestMessage, Request request, CancellationToken cancellationToken)
    {
        cancellationToken.ThrowIfCancellationRequested();
        var call = _client.NewCall(request);

        // The registration cancels the OkHttp call from a pool thread. The aborted call then
        // surfaces as one of the exceptions handled below.
        cancellationToken.Register(() =>
        {
            _ = Task.Run(() => call.Cancel());
        });

        try
        {
            var response = await call.ExecuteAsync().ConfigureAwait(false);

            var responseUrl = response.Request().Url();
            // RequestUri is replaced with the final URL after any redirects OkHttp followed.
            requestMessage.RequestUri = new System.Uri(responseUrl.ToString()!);
            if (_throwOnCaptiveNetwork)
            {
                // For example, a request to a.test answered from portal.test triggers the
                // exception. Because it is thrown inside the try, it reaches the last catch and
                // surfaces as the InnerException of a WebException with UnknownError status.
                if (request.Url()!.Host() != responseUrl.Host())
                {
                    throw new CaptiveNetworkException(new System.Uri(request.Url()!.ToString()!), new System.Uri(responseUrl.ToString()!));
                }
            }

            return response;
        }
        catch (System.IO.IOException e)
        {
            // Only the message text marks a cancellation here; any other IOException is rethrown
            // unchanged.
            if (e.Message.Contains("cancel", StringComparison.InvariantCultureIgnoreCase))
            {
                throw new TaskCanceledException();
            }

            throw;
        }
        catch (SocketException) when (cancellationToken.IsCancellationRequested)
        {
            throw new TaskCanceledException();
        }
        catch (Java.IO.IOException e)
        {
            if (e.Message?.Contains("cancel", StringComparison.InvariantCultureIgnoreCase) ?? false)
            {
                throw new TaskCanceledException();
            }

            throw MapToWebException(e);
        }
        catch (System.Exception e)
        {
            throw MapToWebException(e);
        }
    }

    private WebException MapToWebException(System.Exception ex)
    {
        // Exceptions not listed below keep UnknownError, and the WebException carries no response.
        var status = WebExceptionStatus.UnknownError;

        switch (ex)
        {
            case SocketTimeoutException _:
                status = WebExceptionStatus.Timeout;
                break;
            case ConnectException _:
            case SocketException _:
                status = WebExceptionStatus.ConnectFailure;
                break;
            case MalformedURLException _:
            case URISyntaxException _:
                status = WebExceptionStatus.NameResolutionFailure;
                break;
            case SSLPeerUnverifiedException _:
                status = WebExceptionStatus.TrustFailure;
                break;
        }

        return new WebException(ex.Message, ex, status, null);
    }
}
