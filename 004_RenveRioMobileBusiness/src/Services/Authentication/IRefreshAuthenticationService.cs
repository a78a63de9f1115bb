namespace RenveRio.Mobile.Business.Services.Authentication;

/// <summary>
/// Decides what happens when a token can no longer be refreshed: a signed-in user loses the
/// session, an anonymous client holds its API calls back until a refresh succeeds again.
/// </summary>
public interface IRefreshAuthenticationService : IAuthenticationErrorService
{
}
