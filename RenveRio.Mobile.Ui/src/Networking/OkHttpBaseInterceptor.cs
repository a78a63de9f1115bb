/*
 * Base for OkHttp interceptors that turns any exception from a subclass's InterceptImplementation
 * into a synthetic HTTP/1.1 response. Failures therefore reach the caller as a response rather
 * than as a thrown exception.
 */
using System.Net;
using Java.Lang;
using RenveRio.Mobile.Ui.Extensions;
using Square.OkHttp3;
using Object = Java.Lang.Object;

namespace RenveRio.Mobile.Ui.Networking;

public abstract class OkHttpBaseInterceptor : Object, IInterceptor
{
    protected abstract Response InterceptImplementation(IInterceptorChain chain, Request request);

    public Response Intercept(IInterceptorChain chain)
    {
        var request = chain.Request();
        try
        {
            return InterceptImplementation(chain, request);
        }
        catch (System.Exception exc)
        {
            var webException = exc.ToWebException();
            return new Response.Builder()
                .Request(request)
                .Protocol(Protocol.Http11)
                .Code((int?)((webException.Response as HttpWebResponse)?.StatusCode) ?? 0)
                .Message(exc.Message)
                .Body(ResponseBody.Create(exc.StackTrace, MediaType.Parse("text")))
                .Build();
        }
    }
}
