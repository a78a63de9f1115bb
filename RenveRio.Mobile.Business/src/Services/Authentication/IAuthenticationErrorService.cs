/*
 * A single call that receives the failed Result of a token refresh.
 */
using FluentResults;

namespace RenveRio.Mobile.Business.Services.Authentication;

public interface IAuthenticationErrorService
{
    Task HandleFailedTokenRefresh(Result result);
}
