/*
 * Builds the Refit client for the location search API on a recording handler and checks the URL it
 * produces for a list of ids. The handler answers every request with an empty JSON array, so the
 * call yields an empty list.
 */
using System.Net;
using System.Text;
using Refit;
using RenveRio.Mobile.Business.Services.Location.Client;

namespace RenveRio.Mobile.Tests.Business;

public class LocationSearchClientTests
{
    [Fact]
    public async Task TheFavouritesDetailListSendsEachId()
    {
        var requests = new List<HttpRequestMessage>();
        var api = RestService.For<ILocationSearchServiceApi>(new HttpClient(new Recorder(requests)) { BaseAddress = new Uri("https://api.test/location") });

        var locations = await api.GetLocationDetailsAsync(new[] { "3011-BE-01", "8001-PM-01" });

        // The expected URL repeats the ids name once per element and appends the path to the
        // /location segment of the base address.
        Assert.Equal("https://api.test/location/v1/locations/list?ids=3011-BE-01&ids=8001-PM-01", requests.Single().RequestUri!.ToString());
        Assert.Empty(locations);
    }

    private sealed class Recorder(List<HttpRequestMessage> requests) : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            requests.Add(request);
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent("[]", Encoding.UTF8, "application/json") });
        }
    }
}
