using FluentResults;
using RenveRio.Mobile.Business.Services.Authentication.Dto;

namespace RenveRio.Mobile.Business.Services.Authentication;

/// <summary>
/// The access token of the current sign-in state, whichever flow issued it: the user's token when
/// signed in, the client-credentials token otherwise. It reads from the token cache, which renews
/// tokens before they expire.
/// </summary>
public class TokenService : ITokenService
{
    private readonly ITokenCache _tokenCache;

    public TokenService(ITokenCache tokenCache)
    {
        _tokenCache = tokenCache;
    }

    public async Task<Result<AccessToken>> GetAccessToken()
    {
        var accessToken = await _tokenCache.GetAccessToken();
        return accessToken is { IsExpired: false }
            ? Result.Ok(accessToken)
            : Result.Fail<AccessToken>("No valid access token");
    }

    /// <summary>
    /// Drops the cached token, so the cache fetches a new one from its token service.
    /// </summary>
    public async Task<Result<AccessToken>> Refresh()
    {
        await _tokenCache.Purge();
        return await GetAccessToken();
    }
}
