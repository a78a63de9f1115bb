/*
 * Copies the tokens, expiry and error fields of an OIDC refresh result onto an Account, either a
 * new one or one passed in to be updated in place.
 */
using IdentityModel.OidcClient.Results;
using RenveRio.Mobile.Business.Services.Authentication.Dto;

namespace RenveRio.Mobile.Business.Services.Authentication
{
    public static class AuthenticationExtensions
    {
        public static Account ToAccount(this RefreshTokenResult refreshTokenResult)
            => refreshTokenResult.ToAccount(new Account());

        public static Account ToAccount(this RefreshTokenResult refreshTokenResult, Account account)
        {
            account.AccessToken = refreshTokenResult.AccessToken;
            account.IdentityToken = refreshTokenResult.IdentityToken;
            account.RefreshToken = refreshTokenResult.RefreshToken;
            // The expiry is converted to UTC before it is stored.
            account.AccessTokenExpiration = refreshTokenResult.AccessTokenExpiration.ToUniversalTime();
            account.Error = refreshTokenResult.Error;
            account.ErrorDescription = refreshTokenResult.ErrorDescription;

            // HasError is read after Error and ErrorDescription are copied, so it reflects this
            // refresh result. On success, null tokens become empty strings; on failure they keep
            // whatever the result held, which may be null.
            if (!account.HasError)
            {
                account.AccessToken = refreshTokenResult.AccessToken ?? string.Empty;
                account.IdentityToken = refreshTokenResult.IdentityToken ?? string.Empty;
                account.RefreshToken = refreshTokenResult.RefreshToken ?? string.Empty;
                account.AccessTokenExpiration = refreshTokenResult.AccessTokenExpiration.ToUniversalTime();
            }

            return account;
        }
    }
}
