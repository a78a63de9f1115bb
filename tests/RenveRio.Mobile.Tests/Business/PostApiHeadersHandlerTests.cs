/*
 * Checks that PostApiHeadersHandler reads the PostApiHeaders attribute of the interface stored in
 * the request options and adds its headers. The request goes through an HttpMessageInvoker into
 * the handler, whose inner Answer handler records what arrives and replies 200.
 */
using System.Net;
using System.Text;
using Refit;
using RenveRio.Mobile.Business.Services.Headers;

namespace RenveRio.Mobile.Tests.Business;

public class PostApiHeadersHandlerTests
{
    [PostApiHeaders("test-api")]
    private interface ITestApi
    {
    }

    [Fact]
    public async Task RequestAndContentHeadersOfTheInterfaceAreSent()
    {
        HttpRequestMessage? sent = null;
        var handler = new PostApiHeadersHandler
        {
            InnerHandler = new Answer(request => sent = request)
        };
        var request = new HttpRequestMessage(HttpMethod.Post, "http://127.0.0.1/x")
        {
            Content = new ByteArrayContent(Encoding.UTF8.GetBytes("{}"))
        };
        // This is the options key Refit uses for the interface type; set by hand, it lets the
        // handler find ITestApi without a generated client.
        request.Options.Set(new HttpRequestOptionsKey<Type>(HttpRequestMessageOptions.InterfaceType), typeof(ITestApi));

        await new HttpMessageInvoker(handler).SendAsync(request, CancellationToken.None);

        Assert.Equal("test-api", sent!.Headers.GetValues("X-API-Name").Single());
        Assert.Equal("application/json", sent.Content!.Headers.ContentType!.MediaType);
        Assert.Contains("no-cache", sent.Headers.GetValues("cache-control"));
    }

    private sealed class Answer(Action<HttpRequestMessage> seen) : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            seen(request);
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK));
        }
    }
}
