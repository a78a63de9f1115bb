/*
 * Reacts to a failed token refresh by stopping the circuit breaker service and then classifying
 * the failure from the error metadata of the Result. When a known reason is found, it is logged
 * and a logout navigation carrying that reason is handed to the app state service as an error
 * action. Otherwise only the raw errors are logged and no navigation is queued.
 */
using FluentResults;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.ApiService;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.ViewModel.Abstraction;


namespace RenveRio.Mobile.ViewModel.Services
{
    public class AuthenticationErrorService : IAuthenticationErrorService
    {
        readonly IServiceProvider _serviceProvider;
        private readonly ILogger<AuthenticationErrorService> _logger;
        public AuthenticationErrorService(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
            _logger = serviceProvider.GetRequiredService<ILogger<AuthenticationErrorService>>();
        }

        /// <summary>
        /// The circuit breaker is stopped before classification, so this happens for every failed
        /// refresh, whether the reason is known or not.
        /// </summary>
        public async Task HandleFailedTokenRefresh(Result result)
        {
            await _serviceProvider.GetRequiredService<ICircuitBreakerService>().Stop();

            if (TryGetReasonFromErrorResult(result, out LogoutReason reason))
            {
                _logger.LogError("HandleFailedTokenRefresh. Reason = {Reason}", reason);
                await _serviceProvider.GetRequiredService<IAppStateService>().SetErrorActionWhenReady(() => _serviceProvider.GetRequiredService<INavigationService>().OnLoggedOut(reason));
            }
            else
            {
                _logger.LogError("HandleFailedTokenRefresh. Errors = {Errors}", result.Errors);
            }
        }

        /// <summary>
        /// Reads the "Error" metadata of the errors. A value containing invalid_grant is checked
        /// first, so a result carrying both invalid_grant and revoked yields InvalidGrant. The
        /// SessionExpired default is returned only together with false, which the caller treats as
        /// an unknown reason.
        /// </summary>
        private bool TryGetReasonFromErrorResult(Result result, out LogoutReason reason)
        {
            reason = LogoutReason.SessionExpired;
            var hasKnownError = false;

            if (result.HasError(error => error.HasMetadata("Error", metadataValue => ((string)metadataValue).Contains("invalid_grant"))))
            {
                reason = LogoutReason.InvalidGrant;
                hasKnownError = true;
            }
            else if (result.HasError(error => error.HasMetadata("Error", metadataValue => ((string)metadataValue).Contains("revoked"))))
            {
                reason = LogoutReason.Revoked;
                hasKnownError = true;
            }

            return hasKnownError;
        }
    }
}
