/*
 * Checks that DalmeNixServiceModel sets IsCompartmentedOpened from the door state reported by the
 * IsClosed API call. The model gets a session, terminal and compartment before the check, and an
 * IMessenger is registered alongside the API.
 */
using CommunityToolkit.Mvvm.Messaging;
using RenveRio.Mobile.Business.Models.DalmeNix;
using RenveRio.Mobile.Business.Services.DalmeNix;
using RenveRio.Mobile.Business.Services.DalmeNix.Model;

namespace RenveRio.Mobile.Tests.Business;

public class DalmeNixServiceModelTests
{
    [Fact]
    public async Task TheCompartmentCountsAsOpenWhileItsDoorIsNotClosed()
    {
        var api = Stub<IDalmeNixServiceApi>.Create();
        var services = new ModelServices().Add(api.Object).Add(Stub<IMessenger>.Create().Object);
        var model = new DalmeNixServiceModel(services.Build()) { SessionId = Guid.NewGuid(), TerminalId = "T-3011-01", CompartmentId = "12" };

        api.ReturnsAsync("IsClosed", new CompartmentClosed { DoorClosed = false });
        await model.CompartmentIsClosed();
        // An open door leaves the flag set. The next answer, a closed door, clears it on the same
        // model.
        Assert.True(model.IsCompartmentedOpened);

        api.ReturnsAsync("IsClosed", new CompartmentClosed { DoorClosed = true });
        await model.CompartmentIsClosed();
        Assert.False(model.IsCompartmentedOpened);
    }
}
