/*
 * Tests how MailpieceTrackingServiceModel obtains a client context, sends it as a header and
 * caches the tracking list. The constructor keeps the context in a field through the settings
 * stub, so a context saved once is read back on later calls, and stubs the API to return an empty
 * list, one follower key and a fresh context id.
 */
using System.Net;
using RenveRio.Mobile.Business.Models.MailpieceModel.MailpieceTracking;
using RenveRio.Mobile.Business.Services.Mailpiece.MailpieceTracking.Dto;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using Refit;

namespace RenveRio.Mobile.Tests.Business;

public class MailpieceTrackingServiceModelTests
{
    private readonly ModelServices _services = new();
    private readonly Stub<IMailpieceTrackingServiceApi> _api = Stub<IMailpieceTrackingServiceApi>.Create();
    private string? _clientContext;

    public MailpieceTrackingServiceModelTests()
    {
        // Ten minutes keeps the list from the first call cached for the rest of a test.
        _services.AppConfig.MyConsignmentsCacheTimeMinutes = 10;
        _services.Settings
            .On("GetMailpieceClientContextId", _ => Task.FromResult(_clientContext))
            .On("SetMailpieceClientContextId", args =>
            {
                _clientContext = (string)args[0]!;
                return Task.CompletedTask;
            });
        _api.On("GetTrackingListMailpieces", _ => Task.FromResult<IApiResponse<MailpiecesCompactResponse>>(
                new ApiResponse<MailpiecesCompactResponse>(new HttpResponseMessage(HttpStatusCode.OK) { RequestMessage = new HttpRequestMessage() },
                    new MailpiecesCompactResponse { Mailpieces = [] }, new RefitSettings())))
            .ReturnsAsync("AddMailpieceTrackingFollowerByList", new MailpieceKeyList { Keys = ["key-1"] })
            .ReturnsAsync("CreateClientContext", new ClientContext { Id = Guid.NewGuid().ToString() });
    }

    private MailpieceTrackingServiceModel CreateModel() => new(_services.Add(_api.Object).Build(), new MemoryBarrel());

    [Fact]
    public async Task TheFirstRequestRegistersTheInstallationAndSendsItsContext()
    {
        var model = CreateModel();

        await model.GetTrackingListMailpiecesAsync();

        Assert.Equal(1, _api.CallCount("CreateClientContext"));
        // The first argument of GetTrackingListMailpieces is a header dictionary whose
        // X-Client-Context must hold the id the model created and saved.
        var headers = (IDictionary<string, string>)_api.Calls.Single(c => c.Name == "GetTrackingListMailpieces").Args[0]!;
        Assert.Equal(_clientContext, headers["X-Client-Context"]);
    }

    [Fact]
    public async Task FollowingAConsignmentReloadsTheCachedList()
    {
        var model = CreateModel();

        // The second call is served from the cache, and following a consignment invalidates it, so
        // only the call after the follow reaches the API again: two calls in all.
        await model.GetTrackingListMailpiecesAsync();
        await model.GetTrackingListMailpiecesAsync();
        var keys = await model.AddMailpieceTrackingFollowerByIdAsync(" 99.60.123456.12345678 ");
        await model.GetTrackingListMailpiecesAsync();

        Assert.Equal(["key-1"], keys);
        Assert.Equal(2, _api.CallCount("GetTrackingListMailpieces"));
        // The id is sent trimmed and without dots, so " 99.60.123456.12345678 " becomes
        // "996012345612345678".
        var ids = (MailpieceIdList)_api.Calls.Single(c => c.Name == "AddMailpieceTrackingFollowerByList").Args[1]!;
        Assert.Equal(["996012345612345678"], ids.Ids);
    }
}
