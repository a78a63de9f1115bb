/*
 * Runs MAUI web authentication with the given options and returns its result asynchronously.
 */
using Microsoft.Maui.Authentication;

namespace RenveRio.Mobile.Ui.WebAuthenticator;

public interface IWebAuthenticator
{
    Task<WebAuthenticatorResult> AuthenticateAsync(WebAuthenticatorOptions webAuthenticatorOptions);
}
