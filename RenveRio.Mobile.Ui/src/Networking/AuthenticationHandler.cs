/*
 * Attaches a cached access token to outgoing requests whose Refit interface carries
 * RequiresAuthenticationAttribute. When no valid token exists and the attribute demands an access
 * token, it answers with a local 401 instead of sending the request.
 */
using System.Net;
using System.Net.Http.Headers;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using Refit;

namespace RenveRio.Mobile.Ui.Networking;

public class AuthenticationHandler : DelegatingHandler
{
    private readonly ITokenCache _tokenCache;

    public AuthenticationHandler(ITokenCache tokenCache)
    {
        _tokenCache = tokenCache;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        // Refit records the calling interface type in the request options. Requests without it, or
        // whose interface lacks the attribute, pass through untouched.
        if (request.Options.TryGetValue(new HttpRequestOptionsKey<Type>(HttpRequestMessageOptions.InterfaceType), out var requestType)
            && requestType.TryGetCustomAttribute<RequiresAuthenticationAttribute>(inherit: true, out var attr))
        {
            // With no usable token and a lower minimum auth type, the request still goes out, just
            // without an Authorization header.
            if (await TrySetToken(request).ConfigureAwait(false) is false && attr.MinAuthType == TokenAuthType.AccessToken)
            {
                return new HttpResponseMessage(HttpStatusCode.Unauthorized)
                {
                    RequestMessage = request,
                    ReasonPhrase = "token expired"
                };
            }
        }

        return await base.SendAsync(request, cancellationToken);
    }

    private async Task<bool> TrySetToken(HttpRequestMessage request)
    {
        // Null and expired tokens both count as missing.
        if (await _tokenCache.GetAccessToken(TokenAuthType.AccessToken).ConfigureAwait(false) is { IsExpired: false } token)
        {
            request.Headers.Authorization = token.ToAuthenticationHeaderValue();
            return true;
        }

        return false;
    }
}
