using System.Reactive.Linq;
using Microsoft.Maui.Dispatching;
using Polly.CircuitBreaker;
using Refit;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.CustomerIdentification;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.CustomerIdentification;
using RenveRio.Mobile.Business.Services.CustomerIdentification.Dto;
using RenveRio.Mobile.Tests.Business;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Pages.CustomerIdentification;

namespace RenveRio.Mobile.Tests.ViewModel;

public class BranchCounterSelectionTests
{
    [Fact]
    public async Task WhileTheCircuitIsHeldOpenTheBranchLoadsNothingAndNoFailureIsTrackedOrRaised()
    {
        // Refit hands the held-open circuit over wrapped, as a failure before any response.
        var circuitOpen = new ApiRequestException(new HttpRequestMessage(), HttpMethod.Get, new RefitSettings(), new IsolatedCircuitException());
        var tracker = Stub<IExtendedTracker>.Create();
        var services = new ModelServices()
            .Add(Stub<IBranchCounterService>.Create().On("GetBranch", _ => Task.FromException<Branch>(circuitOpen)).Object)
            .Add(tracker.Object)
            .Add(Stub<IAppStateService>.Create().ReturnsAsync("IsUserSignedIn", true).Object)
            .Add(Fake.Translations()).Add(Fake.Of<IDialogService>()).Add(Fake.Of<IPopupService>()).Add(Fake.Of<ITracker>())
            .Add(Fake.Of<IPlatformFeatures>()).Add(Fake.Of<ICurrentAppContext>()).Add(Fake.Of<IDispatcher>())
            .Add(Fake.Of<IHubServiceModel>()).Add(Fake.Of<INavigationService>());
        services.Services.AddSingleton<IBranchCounterModel>(provider => new BranchCounterModel(provider, new MemoryBarrel()));
        var viewModel = new BranchCounterSelectionViewModel(services.Build());

        await viewModel.LoadCommand.Execute(new QrCodeInfo { BranchCode = "BE3011", QrCodeLocationId = "MAIN" });

        Assert.Null(viewModel.RegularQueues);
        Assert.Equal(0, tracker.CallCount("TrackException"));
    }
}
