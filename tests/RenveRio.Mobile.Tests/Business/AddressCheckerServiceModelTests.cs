/*
 * Checks how AddressCheckerServiceModel turns a building verification answer into a status and a
 * house key, and when it calls the verification API at all. Create wires a single API answer into
 * a fresh model. It also returns the Stub, so tests can inspect the arguments of the recorded
 * calls.
 */
using RenveRio.Mobile.Business.Models.AddressChecker;
using RenveRio.Mobile.Business.Services.AddressChecker;
using RenveRio.Mobile.Business.Services.AddressChecker.Dto;

namespace RenveRio.Mobile.Tests.Business;

public class AddressCheckerServiceModelTests
{
    /// <summary>
    /// Wraps a house key in the nested result shape the API answers with. A key of 0 is what the
    /// NotFound case feeds in.
    /// </summary>
    private static BuildingVerificationResult Building(int houseKey) => new()
    {
        QueryBuildingVerificationResult = new QueryBuildingVerificationResult
        {
            BuildingVerificationData = new BuildingVerificationData { HouseKey = houseKey },
        },
    };

    private static (AddressCheckerServiceModel Model, Stub<IAddressCheckerServiceApi> Api) Create(BuildingVerificationResult answer)
    {
        var api = Stub<IAddressCheckerServiceApi>.Create().ReturnsAsync("BuildingVerification", answer);
        var services = new ModelServices().Add(api.Object);
        return (new AddressCheckerServiceModel(services.Build()), api);
    }

    [Theory]
    [InlineData(42, AddressCheckerStatus.Found, 42)]
    [InlineData(0, AddressCheckerStatus.NotFound, AddressCheckerServiceModel.NoHouseKey)]
    public async Task OnlyAKnownBuildingHasAHouseKey(int serviceHouseKey, AddressCheckerStatus status, int houseKey)
    {
        var (model, api) = Create(Building(serviceHouseKey));

        // The house number 12b must reach the API split into 12 and b. The test checks this
        // through the second and third arguments of the single call.
        var result = await model.HouseKeyForAddress("3000", "Bern", "Bundesgasse", "12b");

        // A key of 42 comes back with Found. A key of 0 yields NotFound together with NoHouseKey
        // rather than 0.
        Assert.Equal((status, houseKey), result);
        var args = api.Calls.Single().Args;
        Assert.Equal(("12", "b"), ((string)args[1]!, (string)args[2]!));
    }

    [Fact]
    public async Task AnUnknownStreetIsNotFoundAndAnIncompleteAddressIsNotLookedUp()
    {
        // An answer without BuildingVerificationData is how the API reports a street it does not
        // know.
        var (model, api) = Create(new BuildingVerificationResult { QueryBuildingVerificationResult = new QueryBuildingVerificationResult() });

        Assert.Equal(AddressCheckerStatus.NotFound, await model.CheckAddress("3000", "Bern", "Nowhere", null));
        // An empty town makes the address incomplete, so the model answers NotFound without
        // calling the API. The single call counted below belongs to the first check.
        Assert.Equal(AddressCheckerStatus.NotFound, await model.CheckAddress("3000", "", "Bundesgasse", "1"));
        Assert.Equal(1, api.CallCount("BuildingVerification"));
    }
}
