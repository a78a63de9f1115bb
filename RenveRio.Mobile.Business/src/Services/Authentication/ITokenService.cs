/*
 * Gets or refreshes an AccessToken, each result wrapped in a FluentResults Result.
 */
using FluentResults;
using RenveRio.Mobile.Business.Services.Authentication.Dto;

namespace RenveRio.Mobile.Business.Services.Authentication;

public interface ITokenService
{
    Task<Result<AccessToken>> GetAccessToken();

    Task<Result<AccessToken>> Refresh();
}
