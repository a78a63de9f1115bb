/*
 * Registers the OIDC client for interactive sign-in and a token client for the client credentials
 * grant as lazily built singletons. Both use the authority derived from the backend address, and
 * each has its own named HttpClient. The token services, keyed by account type, are registered
 * next, followed by the cache and the account services that use them.
 */
using IdentityModel.Client;
using IdentityModel.OidcClient;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Ui.Config.NetworkExtensions;
using RenveRio.Mobile.Ui.Services.Authentication;
using RenveRio.Mobile.ViewModel.Services;

namespace RenveRio.Mobile.Ui.Config;

/// <summary>
/// Registers the sign-in (OIDC authorization code in the browser) and the client credentials
/// token client, the token services behind the token cache, and the account services.
/// </summary>
public static class AuthenticationConfigExtensions
{
    private const string Authority = "https://api.mailservice.example";
    private const string ClientId = "renverio-mobile";
    /// <summary>
    /// offline_access is the standard OIDC scope that asks for a refresh token.
    /// </summary>
    private const string Scope = "openid profile email offline_access KLPAPPL_mys";
    private const string RedirectUri = "sellevex://oauth2redirect";
    private const string ClientCredentialsClientId = "renverio-mobile-client";

    public static IServiceCollection AddAuthenticationClient(this IServiceCollection services)
    {
        // Both addresses follow RENVERIO_BACKEND_URL like the API clients.
        var authority = NetworkConfigExtensions.ToBackend(new Uri(Authority)).ToString().TrimEnd('/');

        // With LoadProfile false, the client does not call the userinfo endpoint after sign-in,
        // and its HTTP calls go through the named authorization flow client.
        services.AddSingleton(serviceProvider => new OidcClient(new OidcClientOptions
        {
            Authority = authority,
            ClientId = ClientId,
            Scope = Scope,
            RedirectUri = RedirectUri,
            Browser = new WebBrowserAuthenticator(),
            LoadProfile = false,
            HttpClientFactory = _ => serviceProvider.GetRequiredService<IHttpClientFactory>().CreateClient("Client_OAuth_Authorization_Flow"),
        }));

        // The authority has had its trailing slash trimmed, so this address holds a single slash
        // before OAuth.
        services.AddSingleton(serviceProvider => new TokenClient(
            serviceProvider.GetRequiredService<IHttpClientFactory>().CreateClient("Client_OAuth_Client_Credentials_Flow"),
            new TokenClientOptions { Address = $"{authority}/OAuth/token", ClientId = ClientCredentialsClientId }));

        // The two ITokenService implementations share one interface and are told apart only by
        // their AccountType key, so they are resolved by key.
        return services
            .AddKeyedSingleton<ITokenService, AuthorizationCodeTokenService>(AccountType.AuthorizationCode)
            .AddKeyedSingleton<ITokenService, ClientCredentialsTokenService>(AccountType.ClientCredentials)
            .AddSingleton<ITokenCache, ManagedTokenCache>()
            .AddSingleton<IAuthenticationErrorService, AuthenticationErrorService>()
            .AddSingleton<IAccountService, AccountService>()
            .AddSingleton<ILoginService, LoginService>()
            .AddSingleton<IKlpUserService, KlpUserService>();
    }
}
