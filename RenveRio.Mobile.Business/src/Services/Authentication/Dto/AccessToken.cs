/*
 * Wraps a token's auth type, scheme, value and expiry time as one immutable record, and turns it
 * into an HTTP Authorization header value.
 */
using System.Net.Http.Headers;
using RenveRio.Mobile.Business.Common;

namespace RenveRio.Mobile.Business.Services.Authentication.Dto;

/// <summary>
/// RFC 6750<br />
/// https://developer.mozilla.org/en-US/docs/Web/HTTP/Headers/Authorization<br />
/// </summary>
/// <param name="Scheme">i.e. bearer, other</param>
public record AccessToken(TokenAuthType TokenAuthType, string Scheme, string Value, DateTimeOffset ExpiresAt)
{
    /// <summary>
    /// The token counts as expired 60 seconds early: with ExpiresAt 12:00:00 it reports expired
    /// from 11:59:00 on.
    /// </summary>
    public bool IsExpired => ExpiresAt.AddSeconds(-60) <= DateTimeProvider.UtcNow;
    public AuthenticationHeaderValue ToAuthenticationHeaderValue()
    {
        return new AuthenticationHeaderValue(Scheme, Value);
    }
}
