using FluentResults;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.ApiService;

namespace RenveRio.Mobile.Business.Services.Authentication;

/// <summary>
/// Handles a failed token refresh reported by the token cache. For a signed-in user the refresh
/// token is no longer usable, so the user is signed out (once error actions are allowed, e.g. not
/// in the middle of a login). Without a user the client-credentials token is missing, so the
/// circuit breaker holds API calls back; the token cache resumes it after the next successful
/// refresh.
/// </summary>
public class RefreshAuthenticationService : IRefreshAuthenticationService
{
    private readonly IServiceProvider _serviceProvider;
    private readonly ICircuitBreakerService _circuitBreakerService;
    private readonly ILogger<RefreshAuthenticationService> _logger;

    public RefreshAuthenticationService(IServiceProvider serviceProvider, ICircuitBreakerService circuitBreakerService, ILogger<RefreshAuthenticationService> logger)
    {
        _serviceProvider = serviceProvider;
        _circuitBreakerService = circuitBreakerService;
        _logger = logger;
    }

    public async Task HandleFailedTokenRefresh(Result result)
    {
        _logger.LogWarning("Token refresh failed: {Errors}", string.Join("; ", result.Errors.Select(e => e.Message)));

        // Resolved here, not injected: the app state service depends on the token cache, which
        // depends on this service.
        var appStateService = _serviceProvider.GetRequiredService<IAppStateService>();
        if (!await appStateService.IsUserSignedIn())
        {
            await _circuitBreakerService.Stop();
            return;
        }

        await appStateService.SetErrorActionWhenReady(async () =>
        {
            var transitionService = _serviceProvider.GetRequiredService<IAppStateTransitionService>();
            await transitionService.PerformLogoutTransition(false, LogoutReason.MissingOrInvalidToken);
        });
    }
}
