using Microsoft.Extensions.DependencyInjection.Extensions;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;

namespace RenveRio.Mobile.Ui.Networking;

/// <summary>
/// Puts the app's client credentials token on every request that carries no authorization yet.
/// The authentication handler runs after it and sets the user's token where the API demands it.
/// </summary>
public class ClientCredentialsTokenHandler : DelegatingHandler
{
    private readonly ITokenCache _tokenCache;

    public ClientCredentialsTokenHandler(ITokenCache tokenCache)
    {
        _tokenCache = tokenCache;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        if (request.Headers.Authorization is null
            && await _tokenCache.GetAccessToken(TokenAuthType.ClientCredentials).ConfigureAwait(false) is { IsExpired: false } token)
        {
            request.Headers.Authorization = token.ToAuthenticationHeaderValue();
        }

        return await base.SendAsync(request, cancellationToken);
    }
}

public static class ClientCredentialsTokenHandlerExtensions
{
    /// <summary>
    /// Adds the <see cref="ClientCredentialsTokenHandler" /> to the client. The token comes from the
    /// app's token cache, which requests it through its own client credentials client; the name
    /// identifies that client for the reader and selects nothing here.
    /// </summary>
    public static IHttpClientBuilder AddClientCredentialsTokenHandler(this IHttpClientBuilder builder, string tokenClientName)
    {
        // Handlers of the client factory must be transient, one per handler chain.
        builder.Services.TryAddTransient<ClientCredentialsTokenHandler>();
        return builder.AddHttpMessageHandler<ClientCredentialsTokenHandler>();
    }
}
