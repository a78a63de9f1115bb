using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;

namespace RenveRio.Mobile.Business.Models.MobileAuthenticator;

/// <summary>
/// Marks the authenticator's user-info requests: the authentication handler reads the attribute
/// from the interface type set on a request and sends the signed-in user's token with it.
/// </summary>
[RequiresAuthentication(TokenAuthType.AuthorizationCode)]
public interface IMobileAuthenticatorInterface
{
}
