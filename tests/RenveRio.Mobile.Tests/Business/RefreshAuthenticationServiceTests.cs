using FluentResults;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging.Abstractions;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.ApiService;
using RenveRio.Mobile.Business.Services.Authentication;

namespace RenveRio.Mobile.Tests.Business;

public class RefreshAuthenticationServiceTests
{
    [Theory]
    [InlineData(true, 1, 0)]
    [InlineData(false, 0, 1)]
    public async Task AFailedRefreshSignsTheUserOutOrHoldsAnonymousCallsBack(bool signedIn, int logouts, int circuitStops)
    {
        var appState = Stub<IAppStateService>.Create()
            .ReturnsAsync("IsUserSignedIn", signedIn)
            .On("SetErrorActionWhenReady", args => ((Func<Task>)args[0]!)());
        var transitions = Stub<IAppStateTransitionService>.Create();
        var circuitBreaker = Stub<ICircuitBreakerService>.Create();
        var provider = new ServiceCollection().AddSingleton(appState.Object).AddSingleton(transitions.Object).BuildServiceProvider();
        var service = new RefreshAuthenticationService(provider, circuitBreaker.Object, NullLogger<RefreshAuthenticationService>.Instance);

        await service.HandleFailedTokenRefresh(Result.Fail("invalid_grant"));

        Assert.Equal(logouts, transitions.Calls.Count(c => c.Name == "PerformLogoutTransition" && (LogoutReason)c.Args[1]! == LogoutReason.MissingOrInvalidToken));
        Assert.Equal(circuitStops, circuitBreaker.CallCount("Stop"));
    }
}
