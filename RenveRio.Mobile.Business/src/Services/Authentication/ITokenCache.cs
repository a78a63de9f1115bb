/*
 * Init and SetTokenAuthType both take a TokenAuthType, one GetAccessToken overload takes the level
 * required, and Purge takes no arguments.
 */
using RenveRio.Mobile.Business.Services.Authentication.Dto;

namespace RenveRio.Mobile.Business.Services.Authentication;

public interface ITokenCache
{
    Task Init(TokenAuthType tokenAuthType);
    Task SetTokenAuthType(TokenAuthType tokenAuthType);
    Task Purge();
    Task<AccessToken> GetAccessToken();
    Task<AccessToken> GetAccessToken(TokenAuthType authLevelRequired);
}
