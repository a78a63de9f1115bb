namespace RenveRio.Mobile.Business.Services.Authentication.Dto;

/// <summary>
/// The auth level of a token. Interfaces marked RequiresAuthentication name the level they need.
/// </summary>
public enum TokenAuthType
{
    AuthorizationCode,
    ClientCredentials
}
