/*
 * Checks how HubServiceModel filters migration steps from the loaded app config, and how it turns
 * a rejected customer profile update into PickPostCustomerApiException. CreateModel registers the
 * hub API, an app version and device info in a shared ModelServices, whose settings a test can set
 * first. Each test calls CreateModel once, after setting up its answers.
 */
using System.Net;
using RenveRio.Mobile.Business.Models.Hub;
using RenveRio.Mobile.Business.Services.Hub;
using RenveRio.Mobile.Business.Services.Hub.Dto.AppConfig;
using RenveRio.Mobile.Business.Services.Hub.Dto.Migration;
using RenveRio.Mobile.Business.Services.Hub.Dto.PickPost;
using RenveRio.Mobile.Business.Services.Hub.Exceptions;
using Refit;

namespace RenveRio.Mobile.Tests.Business;

public class HubServiceModelTests
{
    private readonly ModelServices _services = new();
    private readonly Stub<IHubServiceApi> _api = Stub<IHubServiceApi>.Create();

    private HubServiceModel CreateModel()
    {
        _services.Add(_api.Object)
            .Add(Stub<IAppInfo>.Create().Returns("get_Version", new Version(2, 5, 1)).Object)
            .Add(Stub<IDeviceInfo>.Create().Object);
        return new HubServiceModel(_services.Build());
    }

    /// <summary>
    /// Builds a migration step with empty infos and actions, titled after its version.
    /// </summary>
    private static MigrationStep Step(int version) => new() { MigrationVersion = version, Title = $"v{version}", Infos = [], Actions = [] };

    [Fact]
    public async Task MigrationsLeaveOutTheStepsAlreadySeenAndReuseTheLoadedConfig()
    {
        // Versions 1 and 3 count as already seen, so of steps 1 to 3 only step 2 should remain.
        _services.Settings.Returns("get_StoredMigrationInfoVersions", new[] { 1, 3 });
        _api.ReturnsAsync("GetAppConfig", new AppConfigResponse
        {
            MigrationResponse = new MigrationResponse { MigrationSteps = [Step(1), Step(2), Step(3)] },
        });
        var model = CreateModel();

        await model.GetAppConfig();
        // GetMigrations must reuse the config loaded by GetAppConfig, which the single API call
        // asserted below proves.
        var migrations = await model.GetMigrations();

        Assert.Equal([2], migrations.MigrationSteps.Select(step => step.MigrationVersion));
        Assert.Equal(1, _api.CallCount("GetAppConfig"));
        var call = _api.Calls.Single(c => c.Name == "GetAppConfig");
        // The seen versions go out as the third argument, and the fourth argument must be 2.
        Assert.Equal(new[] { 1, 3 }, call.Args[2]);
        Assert.Equal(2, call.Args[3]);
    }

    [Fact]
    public async Task ARejectedCustomerProfileReportsTheServiceErrorCode()
    {
        // A 400 answer whose JSON body carries a code and a description is how the service rejects
        // a profile.
        var rejection = await ApiException.Create(new HttpRequestMessage(HttpMethod.Put, "https://hub.test/"), HttpMethod.Put,
            new HttpResponseMessage(HttpStatusCode.BadRequest) { Content = new StringContent("{\"code\":\"17\",\"description\":\"exists\"}") },
            new RefitSettings());
        _api.On("PutPickPostCustomerProfile", _ => Task.FromException<PickPostCustomerProfile>(rejection));
        var model = CreateModel();

        var exception = await Assert.ThrowsAsync<PickPostCustomerApiException>(() => model.PutPickPostCustomerProfile(
            new PickPostCustomerProfile { CustomerNumber = "123", Handicap = false, NotificationModes = [], Active = true }));

        // Code and Description are read from the error body of the rejection.
        Assert.Equal("17", exception.Code);
        Assert.Equal("exists", exception.Description);
    }
}
