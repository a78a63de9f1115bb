/*
 * Request body that streams a .NET Stream into OkHttp in 32 KB segments. It rewinds first, so the
 * same body can be written more than once, e.g. for logging and then for sending.
 */
using Square.OkHttp3;
using Square.OkIO;

namespace RenveRio.Mobile.Ui.Networking;

public class OkHttpStreamRequestBody : RequestBody
{
    private const int SegmentSize = 32 * 1024; // 32KB

    private readonly Stream _body;
    private readonly MediaType _contentType;

    public OkHttpStreamRequestBody(Stream body, MediaType contentType)
    {
        _contentType = contentType;
        _body = body;
    }

    public override MediaType ContentType()
    {
        return _contentType;
    }

    public override long ContentLength()
    {
        try
        {
            // Streams that can't report a length throw here, and the base class's value is
            // reported instead.
            return _body.Length;
        }
        catch
        {
            return base.ContentLength();
        }
    }

    public override void WriteTo(IBufferedSink sink)
    {
        _body.Seek(0, SeekOrigin.Begin);
        var source = Square.OkIO.OkIO.Source(_body);
        // Read returns -1 at the end of the stream; each segment is flushed to the sink before the
        // next is read.
        while (source.Read(sink.GetBuffer(), SegmentSize) != -1)
        {
            sink.Flush();
        }
    }
}
