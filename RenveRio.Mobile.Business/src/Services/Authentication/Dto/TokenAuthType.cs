namespace RenveRio.Mobile.Business.Services.Authentication.Dto;

/// <summary>
/// The auth level of a token. Interfaces marked RequiresAuthentication name the level they need.
/// </summary>
public enum TokenAuthType
{
    AuthorizationCode,
    ClientCredentials,

    /// <summary>
    /// A user's access token: the level of AuthorizationCode.
    /// </summary>
    AccessToken = AuthorizationCode,

    /// <summary>
    /// Whatever level the app is signed in with; the token cache answers with its current token.
    /// </summary>
    Default
}
