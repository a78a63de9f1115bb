/*
 * Builds real Refit clients for three APIs over a recording handler and checks the request URLs
 * their interface attributes produce. All clients share the _requests list, so requests are
 * indexed in call order, and each handler returns its fixed body labelled as JSON.
 */
using System.Net;
using System.Text;
using Refit;
using RenveRio.Mobile.Business.Services.AVGK;
using RenveRio.Mobile.Business.Services.HouseService;
using RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;
using RenveRio.Mobile.Business.Services.WebStamp;

namespace RenveRio.Mobile.Tests.Business;

public class RefitClientTests
{
    private readonly List<HttpRequestMessage> _requests = [];

    [Fact]
    public async Task TheClientsSendTheRequestsTheirInterfacesDescribe()
    {
        var houseService = RestService.For<IHouseServiceApi>(Client("{\"orders\":[]}"));
        var avgk = RestService.For<IAVGKServiceApi>(Client("%PDF"));
        var webStamp = RestService.For<IWebStampServiceApi>(Client("{}"));

        // Limit, offset and status appear as query values, and the null last argument is left out
        // of the URL.
        await houseService.GetOrders(5, 10, DomicileServiceOrderStatus.CREATED, null);
        // The label call returns the response content unparsed, so the "%PDF" body reads back as
        // sent despite the JSON content type.
        var label = await avgk.GetPdfForOrder("A-1");
        var order = await webStamp.GetOrder("W-1");

        Assert.Equal("https://api.test/v1/current-user/orders?limit=5&offset=10&status=CREATED", _requests[0].RequestUri!.ToString());
        Assert.Equal("https://api.test/v1/orders/A-1/label", _requests[1].RequestUri!.ToString());
        Assert.Equal("%PDF", await label.ReadAsStringAsync());
        Assert.Equal("https://api.test/v1/orders/W-1", _requests[2].RequestUri!.ToString());
        Assert.NotNull(order);
    }

    /// <summary>
    /// The base address ends in /v1 with no trailing slash, and each interface path is appended
    /// after it.
    /// </summary>
    private HttpClient Client(string body) => new(new Recorder(_requests, body)) { BaseAddress = new Uri("https://api.test/v1") };

    private sealed class Recorder(List<HttpRequestMessage> requests, string body) : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            requests.Add(request);
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(body, Encoding.UTF8, "application/json") });
        }
    }
}
