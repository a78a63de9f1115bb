/*
 * Supplies access tokens for the interactive authorization-code sign-in by reading the account
 * stored through IAccountService. On refresh it exchanges that account's refresh token with the
 * OIDC client and writes the updated account back. GetAccessToken makes no network call.
 */
using FluentResults;
using IdentityModel.Client;
using IdentityModel.OidcClient;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using Result = FluentResults.Result;

namespace RenveRio.Mobile.Business.Services.Authentication;

public class AuthorizationCodeTokenService(IAccountService accountService, OidcClient oidcClient, ILogger<AuthorizationCodeTokenService> logger) : ITokenService
{
    private readonly ILogger<AuthorizationCodeTokenService> _logger = logger;
    private IAccountService AccountService { get; } = accountService;
    private OidcClient OidcClient { get; } = oidcClient;

    public async Task<Result<AccessToken>> GetAccessToken()
    {
        var accountResult = await AccountService.Load();
        // An expired stored token becomes a failure instead of a token. A missing account skips
        // this check, and its load failure passes through Map unchanged.
        if (accountResult.IsSuccess && accountResult.Value.IsExpired)
        {
            _logger.LogError("GetAccessToken. AccessToken is expired.");
            return Result.Fail<AccessToken>("AccessToken is expired");
        }

        var accessTokenResult = accountResult.Map(x =>
        {
            var accessToken = new AccessToken(TokenAuthType.AuthorizationCode, x.TokenType, x.AccessToken, x.AccessTokenExpiresAt);
            return accessToken;
        });

        return accessTokenResult;
    }

    public async Task<Result<AccessToken>> Refresh()
    {
        try
        {
            var accountResult = await AccountService.Load();
            // A missing account, or one whose state does not allow refresh, is rejected before any
            // network call.
            if (accountResult.IsFailed || (accountResult.IsSuccess && !accountResult.Value.IsValidForRefresh))
            {
                _logger.LogError("Refresh. AccessToken is not valid for refresh.");
                return Result.Fail("AccessToken is not valid for refresh");
            }

            var tokenResult = await OidcClient.RefreshTokenAsync(accountResult.Value.RefreshToken);
            if (tokenResult.IsError)
            {
                _logger.LogError("Refresh. Error = {Error}, ErrorDescription = {ErrorDescription}", tokenResult.Error, tokenResult.ErrorDescription);
                return CreateResultFromError(tokenResult);
            }

            // The new account is built from the token response together with the previously stored
            // account, and it then replaces the stored one.
            var account = tokenResult.ToAccount(accountResult.Value);
            await AccountService.Save(account);

            return Result.Ok(account.ToAccessToken());
        }
        catch (Exception ex)
        {
            // Any exception from storage, the network or the mapping is logged and turned into a
            // failed result, so Refresh does not throw.
            _logger.LogError(ex, "Refresh");
            return Result.Fail(new Error("Failed to refresh token").CausedBy(ex));
        }
    }
    
    /// <summary>
    /// Keeps the OIDC error code and description as metadata on the failure for callers that
    /// inspect it.
    /// </summary>
    private static Result CreateResultFromError(IdentityModel.OidcClient.Result result)
    {
        return Result.Fail(new Error("Failed to refresh token")
            .WithMetadata(new Dictionary<string, object>
            {
                { "Error", result.Error },
                { "ErrorDescription", result.ErrorDescription }
            }));
    }
}
