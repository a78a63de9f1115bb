/*
 * Decompresses gzip-encoded responses on the fly. When Content-Encoding is exactly "gzip", the
 * body's source is wrapped in a GzipSource and returned under the original content type, with the
 * encoding and length headers dropped. Responses with other encodings or with no body pass through
 * unchanged.
 */
using Square.OkHttp3;
using Square.OkIO;

namespace RenveRio.Mobile.Ui.Networking;

public class OkHttpGzipInterceptor : OkHttpBaseInterceptor
{
    protected override Response InterceptImplementation(IInterceptorChain chain, Request request)
    {
        var response = chain.Proceed(request);
        if (response.Body() is null)
        {
            return response;
        }

        var encoding = response.Headers().Get("Content-Encoding");
        // The comparison is exact and case-sensitive, so "GZIP" or "gzip, br" pass through still
        // compressed.
        if (encoding != "gzip")
        {
            return response;
        }

        var raw = new GzipSource(response.Body().Source());
        // Both headers describe the compressed bytes, so they would be wrong for the inflated
        // body.
        var headers = response.Headers().NewBuilder().RemoveAll("Content-Encoding").RemoveAll("Content-Length").Build();
        return response.NewBuilder()
            .Headers(headers)
            .Body(new BufferedResponseBody(response.Body().ContentType(), -1L, Square.OkIO.OkIO.Buffer(raw)))
            .Build();
    }

    /// <summary>
    /// Lets the decompressed source be returned under the original content type and the given
    /// length.
    /// </summary>
    private class BufferedResponseBody : ResponseBody
    {
        private readonly MediaType _contentType;
        private readonly long _contentLength;
        private readonly IBufferedSource _buffer;

        public BufferedResponseBody(MediaType contentType, long contentLength, IBufferedSource buffer)
        {
            _contentType = contentType;
            _contentLength = contentLength;
            _buffer = buffer;
        }

        public override long ContentLength()
        {
            return _contentLength;
        }

        public override MediaType ContentType()
        {
            return _contentType;
        }

        public override IBufferedSource Source()
        {
            return _buffer;
        }
    }
}
