/*
 * Converts OIDC client results into the app's Account, AccessToken and PostUserProfile types. A
 * login result becomes a new Account holding the scopes and client credentials the caller passes
 * in. A refresh result takes its new tokens and lifetime from the refresh and copies the client
 * details, scopes and token type from the current account. User-info claims are matched by claim
 * type against a table of setters, so unknown claim types are skipped and each new profile field
 * needs one entry.
 */
using System.Security.Claims;
using System.Text.Json;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Results;
using RenveRio.Mobile.Business.Services.Authentication.Dto;

namespace RenveRio.Mobile.Business.Services.Authentication;

public static class OidcClientExtensions
{
    /// <summary>
    /// Keys use the default case-sensitive comparer. If a claim type appears twice, the later claim
    /// overwrites the earlier value.
    /// </summary>
    private static readonly Dictionary<string, Action<Claim, PostUserProfile>> _claimActions =
        new()
        {
            {
                "sub", (claim, postUserProfile) =>
                {
                    // long.Parse throws on a non-numeric subject, and that exception ends the
                    // whole profile conversion.
                    postUserProfile.Sub = long.Parse(claim.Value);
                }
            },
            {
                "email_verified", (claim, postUserProfile) =>
                {
                    // Only values bool.Parse accepts, such as "true" or "False", are valid here;
                    // anything else throws.
                    postUserProfile.EmailVerified = bool.Parse(claim.Value);
                }
            },
            {
                "gender", (claim, postUserProfile) =>
                {
                    postUserProfile.Gender = claim.Value;
                }
            },
            {
                "name", (claim, postUserProfile) =>
                {
                    postUserProfile.Name = claim.Value;
                }
            },
            {
                "given_name", (claim, postUserProfile) =>
                {
                    postUserProfile.GivenName = claim.Value;
                }
            },
            {
                "family_name", (claim, postUserProfile) =>
                {
                    postUserProfile.FamilyName = claim.Value;
                }
            },
            {
                "email", (claim, postUserProfile) =>
                {
                    postUserProfile.Email = claim.Value;
                }
            },
            {
                "locale", (claim, postUserProfile) =>
                {
                    postUserProfile.Locale = claim.Value;
                }
            },
            {
                "updated_at", (claim, postUserProfile) =>
                {
                    // Read as a plain number, with no conversion to a date.
                    postUserProfile.UpdatedAt = long.Parse(claim.Value);
                }
            },
            {
                "address", (claim, postUserProfile) =>
                {
                    // The address claim holds a JSON object in a string; a blank or malformed
                    // value leaves Address null instead of failing.
                    postUserProfile.Address = DeserializePostUserAddress(claim);
                }
            },
        };
    
    public static Account ToAccount(this LoginResult loginResult, string scopes, string clientId, string? clientSecret = null)
    {
        // CreatedAt is left at its default, so the ExpiresIn lifetime counts from this conversion
        // and not from when the server issued the token.
        return new Account
        {
            AccessToken = loginResult.AccessToken,
            IdentityToken = loginResult.IdentityToken,
            RefreshToken = loginResult.RefreshToken,
            ClientId = clientId,
            ClientSecret = clientSecret,
            Scopes = scopes,
            TokenType = loginResult.TokenResponse.TokenType,
            ExpiresIn = loginResult.TokenResponse.ExpiresIn
        };
    }
    public static Account ToAccount(this RefreshTokenResult refreshTokenResult, Account currentAccount)
    {
        // The refresh token comes from the refresh result, not from the current account.
        return new Account
        {
            AccessToken = refreshTokenResult.AccessToken,
            IdentityToken = refreshTokenResult.IdentityToken,
            RefreshToken = refreshTokenResult.RefreshToken,
            ClientId = currentAccount.ClientId,
            ClientSecret = currentAccount.ClientSecret,
            Scopes = currentAccount.Scopes,
            TokenType = currentAccount.TokenType,
            ExpiresIn = refreshTokenResult.ExpiresIn
        };
    }
    
    public static AccessToken ToAccessToken(this Account account)
    {
        // Always tagged AuthorizationCode: a token with type "Bearer", value "abc" and expiry
        // 11:00 gives AccessToken(AuthorizationCode, "Bearer", "abc", 11:00).
        return new AccessToken(TokenAuthType.AuthorizationCode, account.TokenType, account.AccessToken, account.AccessTokenExpiresAt);
    }

    public static PostUserProfile ToPostUserProfile(this UserInfoResult userInfoResult)
    {
        var postUserProfile = new PostUserProfile();
        foreach (var claim in userInfoResult.Claims)
        {
            if (_claimActions.TryGetValue(claim.Type, out var action))
            {
                action(claim, postUserProfile);
            }
        }
        return postUserProfile;
    }
    
    private static PostUserAddress? DeserializePostUserAddress(Claim claim)
    {
        // A blank value returns null without calling the deserializer.
        if (string.IsNullOrWhiteSpace(claim.Value))
        {
            return null;
        }
        try
        {
            var postUserAddress = JsonSerializer.Deserialize<PostUserAddress>(claim.Value);
            return postUserAddress;
        }
        catch (JsonException)
        {
            return null;
        }
    }
};
