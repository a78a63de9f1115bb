/*
 * Runs the interactive OIDC sign-in and the matching token revocation at sign-out. Login first
 * chooses the redirect URI and forces a fresh login prompt. On success it resumes the circuit
 * breaker and stores the resulting account through IAccountService. Logout loads that account and
 * revokes its access token at an endpoint derived from the authority. Both report outcomes as
 * FluentResults values and keep server error details as metadata.
 */
using FluentResults;
using IdentityModel.Client;
using IdentityModel.OidcClient;
using Microsoft.Maui.Devices;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.ApiService;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using Result = FluentResults.Result;

namespace RenveRio.Mobile.Business.Services.Authentication;

public class LoginService : ILoginService
{
    private readonly IAccountService _accountService;
    private readonly OidcClient _oidcClient;
    private readonly IRemoteConfig _remoteConfig;
    private readonly IDeviceInfo _deviceInfo;
    private readonly ICircuitBreakerService _circuitBreakerService;

    public LoginService(IAccountService accountService, OidcClient oidcClient, IRemoteConfig remoteConfig, IDeviceInfo deviceInfo,
        ICircuitBreakerService circuitBreakerService)
    {
        _accountService = accountService;
        _oidcClient = oidcClient;
        _remoteConfig = remoteConfig;
        _deviceInfo = deviceInfo;
        _circuitBreakerService = circuitBreakerService;
    }

    public async Task<Result> Login()
    {
        // check for redirect url patch
        // https://github.com/openid/AppAuth-Android/issues/650
        try
        {
            // The chosen URI is written into the shared OIDC options, so it stays in place for
            // later requests made with the same client.
            _oidcClient.Options.RedirectUri = GetPatchedRuntimeCallbackUrlForAndroid();

            var loginRequest = PrepairLoginRequest();
            var loginResult = await _oidcClient.LoginAsync(loginRequest);

            if (loginResult.IsError)
            {
                return CreateResultFromError(loginResult);
            }

            // Called only after a successful sign-in and before the account is saved, so a save
            // failure still leaves the breaker resumed.
            await _circuitBreakerService.Resume();

            // The scope, client id and secret from the client options are passed into the account
            // together with the login result.
            var account = loginResult.ToAccount(_oidcClient.Options.Scope, _oidcClient.Options.ClientId,
                _oidcClient.Options.ClientSecret);
            var saveResult = await _accountService.Save(account);

            return saveResult;
        }
        catch (Exception e)
        {
            // Exceptions from the browser flow, the circuit breaker or storage become a failed
            // result instead of escaping.
            return Result.Fail(new Error("Failed to login").CausedBy(e));
        }
    }

    public async Task<Result> Logout()
    {
        var accountResult = await _accountService.Load();
        if (accountResult.IsFailed)
        {
            // Without a stored account there is nothing to revoke, so the load failure is returned
            // as is.
            return accountResult.ToResult();
        }

        // A client is created from the OIDC options' factory and disposed when Logout returns.
        using var httpClient = _oidcClient.Options.HttpClientFactory(_oidcClient.Options);

        var tokenRevocationRequest = PrepairTokenRevocationRequest(accountResult, _oidcClient.Options.Authority);
        var tokenRevocationResponse = await httpClient.RevokeTokenAsync(tokenRevocationRequest);

        // Only the access token is revoked; the stored account is not removed here.
        return tokenRevocationResponse.IsError ? CreateResultFromError(tokenRevocationResponse) : Result.Ok();
    }

    private static LoginRequest PrepairLoginRequest()
    {
        var loginRequest = new LoginRequest();
        // this option causes the identity server to display the login page instead of automatically logging in
        loginRequest.FrontChannelExtraParameters.Add("prompt", "login", ParameterReplaceBehavior.None);
        return loginRequest;
    }

    /// <summary>
    /// The revocation endpoint is on the sign-in's authority, so it follows the same base address.
    /// </summary>
    private static TokenRevocationRequest PrepairTokenRevocationRequest(Result<Account> accountResult, string authority)
    {
        // A trailing slash on the authority is trimmed so the path joins with a single slash, and
        // the stored token type is sent as the hint.
        var tokenRevocationRequest = new TokenRevocationRequest
        {
            Address = $"{authority.TrimEnd('/')}/token-management/rest/",
            ClientId = accountResult.Value.ClientId,
            Token = accountResult.Value.AccessToken,
            TokenTypeHint = accountResult.Value.TokenType
        };
        return tokenRevocationRequest;
    }

    private static Result CreateResultFromError(LoginResult loginResult)
    {
        return Result.Fail(new Error("Failed to login")
            .WithMetadata(new Dictionary<string, object>
            {
                { "Error", loginResult.Error! },
                { "ErrorDescription", loginResult.ErrorDescription! }
            }));
    }

    private static Result CreateResultFromError(TokenRevocationResponse tokenRevocationResponse)
    {
        return Result.Fail(new Error("Failed to logout")
            .WithMetadata(new Dictionary<string, object>
            {
                { "Error", tokenRevocationResponse.Error! },
                { "HttpErrorReason", tokenRevocationResponse.HttpErrorReason! },
                { "ErrorType", tokenRevocationResponse.ErrorType }
            }));
    }

    private string? GetPatchedRuntimeCallbackUrlForAndroid()
    {
        var runtimeCallbackUrl =
            _remoteConfig.GetUrl(nameof(RemoteConfigKeys.AuthRedirectUrl), nameof(GetPatchedRuntimeCallbackUrlForAndroid));

        var appConfig = _remoteConfig.GetAppConfig();

        // The remote URL is used only on Android with the feature flag on and a non-empty value.
        // Otherwise the current option value is kept, which may be a URL patched by an earlier
        // login.
        if (_deviceInfo.Platform == DevicePlatform.Android && appConfig.IsAlternativeAuthRedirectEnabled &&
            !string.IsNullOrEmpty(runtimeCallbackUrl))
        {
            return runtimeCallbackUrl;
        }

        return _oidcClient.Options.RedirectUri;
    }
}
