/*
 * Wraps IdentityModel to run two OAuth flows against the same configured domain: interactive
 * Authorization Code login through an OidcClient, and Client Credentials through a TokenClient
 * with its own client id and secret. The extension methods in the second class turn login and
 * client-credential results into Account objects, copying tokens, expiry, client data and errors.
 * User info is fetched with an access token and mapped claim by claim into a PostUserProfile.
 * Login, user info and client-credential calls catch exceptions and report them to the tracker;
 * refresh and revocation have no exception handling.
 */
using IdentityModel.Client;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Results;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using Serilog;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace RenveRio.Mobile.Ui.Services.Authentication
{
    public class AuthenticationClient : IAuthenticationClient
    {
        readonly OidcClient oidcClient;
        readonly AuthenticationClientOptions authClientOptions;
        readonly TokenClient tokenClient;
        readonly ClientCredentialsOptions clientCredentialsOptions;
        readonly IServiceProvider _serviceProvider;
        readonly IExtendedTracker _extendedTracker;

        public AuthenticationClient(IServiceProvider serviceProvider, AuthenticationClientOptions authOptions, ClientCredentialsOptions clientOptions)
        {
            _serviceProvider = serviceProvider;
            // The tracker is resolved once here, so it must be registered before this client is
            // built.
            _extendedTracker = serviceProvider.GetRequiredService<IExtendedTracker>();

            authClientOptions = authOptions;
            clientCredentialsOptions = clientOptions;

            // A verbose console logger, attached only to the OIDC client's logger factory below.
            var log = new LoggerConfiguration()
                .MinimumLevel.Verbose()
                .Enrich.FromLogContext()
                .WriteTo.Console()
                .CreateLogger();

            // Discovery data is loaded once rather than for each login, and user info is not
            // fetched during login; GetUserInfoAsync handles the case where discovery has not run
            // yet. Each OIDC HTTP call uses a client from the named factory entry.
            var options = new OidcClientOptions
            {
                Authority = $"https://{authOptions.Domain}",
                ClientId = authOptions.ClientId,
                ClientSecret = authOptions.ClientSecret,
                Scope = authOptions.Scope,
                RedirectUri = authOptions.RedirectUri,
                Browser = authOptions.Browser,
                LoadProfile = false,
                RefreshDiscoveryDocumentForLogin = false,
                HttpClientFactory = _ => _serviceProvider.GetRequiredService<IHttpClientFactory>().CreateClient("Client_OAuth_Authorization_Flow")
            };
            options.LoggerFactory.AddSerilog(log);
            oidcClient = new OidcClient(options);

            var tokenClientOptions = new TokenClientOptions
            {
                Address = $"https://{authOptions.Domain}/OAuth/token",
                ClientId = clientOptions.ClientId,
                ClientSecret = clientOptions.ClientSecret
            };
            // This client uses the client-credentials id and secret, not the ones given to the
            // OIDC client, and a separate named HttpClient.
            tokenClient = new TokenClient(_serviceProvider.GetRequiredService<IHttpClientFactory>().CreateClient("Client_OAuth_Client_Credentials_Flow"), tokenClientOptions);
        }

        /// <summary>
        /// Executes Authorization Code Grant flow
        /// </summary>
        /// <returns>Account</returns>
        public async Task<Account> Login()
        {
            try
            {
                var loginRequest = new LoginRequest();
                // prompt=login is the standard OIDC parameter that asks the provider to
                // re-authenticate the user even when a session already exists.
                loginRequest.FrontChannelExtraParameters.Add("prompt", "login");

                // Note: The success result does not* necessarily mean that the call is
                // actually successful. Please check the "IsError" property if you want to check
                // if the call was correct.
                var loginResult = await oidcClient.LoginAsync(loginRequest);

                // A failed login still comes back as an Account whose Error and ErrorDescription
                // are taken from the result.
                return loginResult.ToAccount(oidcClient.Options.ClientId, oidcClient.Options.ClientSecret, oidcClient.Options.Scope);
            }
            catch (Exception ex)
            {
                _extendedTracker.TrackException(ex);
                // Exceptions become an Account carrying the full exception text as Error, so
                // callers check Error instead of catching.
                return new Account { Error = ex.ToString() };
            }
        }

        /// <summary>
        /// Returns user information
        /// </summary>
        /// <param name="accessToken">Access Token</param>
        /// <returns>PostUserProfile</returns>
        public async Task<PostUserProfile?> GetUserInfoAsync(string accessToken)
        {
            try
            {
                // A blank or whitespace token returns null without any network call.
                if (string.IsNullOrWhiteSpace(accessToken)) return default;

                // Some IdP's needs this.
                if (oidcClient.Options.ProviderInformation?.UserInfoEndpoint == default)
                {
                    // Loads discovery data so that UserInfoEndpoint is set before it is used
                    // below.
                    await oidcClient.PrepareLoginAsync();
                }

                // The trailing slash is appended once; later calls see the updated endpoint on the
                // shared options and skip this step.
                if (!oidcClient.Options.ProviderInformation.UserInfoEndpoint.EndsWith("/"))
                {
                    oidcClient.Options.ProviderInformation.UserInfoEndpoint = $"{oidcClient.Options.ProviderInformation.UserInfoEndpoint}/";
                }

                var userInfoResult = await oidcClient.GetUserInfoAsync(accessToken);

                if (!userInfoResult.IsError)
                {
                    return userInfoResult.ToPostUserProfile();
                }
                else
                {
                    // Errors reported by the provider are tracked as a synthetic exception
                    // carrying the error fields, with "N/A" in place of nulls, and the method
                    // returns null.
                    _extendedTracker.TrackException(new Exception("GetUserInfoAsync() Error"), new Dictionary<string, object>
                    {
                        { "Error", userInfoResult.Error ?? "N/A" },
                        { "ErrorDescription", userInfoResult.ErrorDescription ?? "N/A" }
                    });
                    return default;
                }
            }
            catch (Exception e)
            {
                // This also catches the FormatException or JsonException thrown while mapping
                // claims, so a malformed claim yields null.
                _extendedTracker.TrackException(e);
                return default;
            }
        }

        /// <summary>
        /// Refreshes token
        /// </summary>
        /// <param name="refreshToken">Refresh Token</param>
        /// <returns>RefreshTokenResult</returns>
        public async Task<RefreshTokenResult> RefreshAccessToken(string refreshToken)
        {
            // No exception handling here. Callers receive the raw result, and
            // AuthenticationExtensions.ToAccount can fold it into an Account.
            var refreshTokenResult = await oidcClient.RefreshTokenAsync(refreshToken);
            return refreshTokenResult;
        }

        /// <summary>
        /// Revokes token
        /// </summary>
        /// <param name="account">Account</param>
        /// <returns>True if the revocation succeeded</returns>
        public async Task<bool> RevokeToken(Account account)
        {
            var client = _serviceProvider.GetRequiredService<IHttpClientFactory>().CreateClient("Client_OAuth_Authorization_Flow");
            // Revokes the account's access token, sending its ClientId and its TokenType as the
            // hint, over the authorization-flow HttpClient.
            var tokenRevocationRequest = new TokenRevocationRequest
            {
                Address = $"https://{authClientOptions.Domain}/token-management/rest/",
                ClientId = account.ClientId,
                Token = account.AccessToken,
                TokenTypeHint = account.TokenType
            };
            TokenRevocationResponse tokenRevocationResponse = await client.RevokeTokenAsync(tokenRevocationRequest);

            // Only IsError decides the result; exceptions from the request are not caught.
            return !tokenRevocationResponse.IsError;
        }

        /// <summary>
        /// Executes Client Credentials Grant flow
        /// </summary>
        /// <returns>Account</returns>
        public async Task<Account> GetClientCredentialsTokenAsync()
        {
            try
            {
                // Requests a token for the configured scope. Failures reported in the response
                // still produce an Account with Error set.
                var clientCredentialsResponse = await tokenClient.RequestClientCredentialsTokenAsync(scope: clientCredentialsOptions.Scope);

                return clientCredentialsResponse.ToAccount(clientCredentialsOptions.ClientId, clientCredentialsOptions.ClientSecret, clientCredentialsOptions.Scope);
            }
            catch (Exception ex)
            {
                _extendedTracker.TrackException(ex);
                return new Account { Error = ex.ToString() };
            }
        }
    }

    public static class OidcClientExtensions
    {
        public static Account ToAccount(this LoginResult loginResult, string? clientId = null, string? clientSecret = null, string? scopes = null)
        {
            // ExpiresIn falls back to 0 when the login result has no token response.
            var account = new Account()
            {
                AccountType = AccountType.AuthorizationCode,
                AccessToken = loginResult.AccessToken,
                IdentityToken = loginResult.IdentityToken,
                RefreshToken = loginResult.RefreshToken,
                AccessTokenExpiration = loginResult.AccessTokenExpiration.ToUniversalTime(),
                ClientId = clientId,
                ClientSecret = clientSecret,
                Scopes = scopes,
                TokenType = loginResult.TokenResponse?.TokenType,
                ExpiresIn = loginResult.TokenResponse?.ExpiresIn ?? 0,
                Error = loginResult.Error,
                ErrorDescription = loginResult.ErrorDescription
            };
            return account;
        }

        public static Account ToAccount(this TokenResponse tokenResponse, string? clientId = null, string? clientSecret = null, string? scopes = null)
        {
            // Expiry is computed locally as now plus ExpiresIn, so a 3600-second token fetched at
            // 10:00 UTC is stored as expiring at 11:00 UTC. HttpErrorReason fills Error when the
            // response has no OAuth error, such as a failed HTTP status without an error body.
            var account = new Account()
            {
                AccountType = AccountType.ClientCredentials,
                AccessToken = tokenResponse.AccessToken,
                IdentityToken = tokenResponse.IdentityToken,
                RefreshToken = tokenResponse.RefreshToken,
                AccessTokenExpiration = Business.Common.DateTimeProvider.UtcNow.AddSeconds(tokenResponse.ExpiresIn),
                ClientId = clientId,
                ClientSecret = clientSecret,
                Scopes = scopes,
                TokenType = tokenResponse.TokenType,
                ExpiresIn = tokenResponse.ExpiresIn,
                Error = tokenResponse.Error ?? tokenResponse.HttpErrorReason,
                ErrorDescription = tokenResponse.ErrorDescription
            };
            return account;
        }

        public static PostUserProfile ToPostUserProfile(this UserInfoResult userInfoResult)
        {
            var postUserProfile = new PostUserProfile();

            // Claims of unknown types are ignored, and a repeated type overwrites the earlier
            // value. sub, email_verified and updated_at are parsed and throw on values that are
            // not a valid long or bool.
            foreach (var claim in userInfoResult.Claims)
            {
                switch (claim.Type)
                {
                    case "sub":
                        postUserProfile.Sub = long.Parse(claim.Value);
                        break;
                    case "email_verified":
                        postUserProfile.EmailVerified = bool.Parse(claim.Value);
                        break;
                    case "gender":
                        postUserProfile.Gender = claim.Value;
                        break;
                    case "name":
                        postUserProfile.Name = claim.Value;
                        break;
                    case "given_name":
                        postUserProfile.GivenName = claim.Value;
                        break;
                    case "family_name":
                        postUserProfile.FamilyName = claim.Value;
                        break;
                    case "email":
                        postUserProfile.Email = claim.Value;
                        break;
                    case "locale":
                        postUserProfile.Locale = claim.Value;
                        break;
                    case "updated_at":
                        postUserProfile.UpdatedAt = long.Parse(claim.Value);
                        break;
                    case "address":
                        // The address claim holds JSON that is deserialized into a
                        // PostUserAddress.
                        postUserProfile.Address = DeserializePostUserAddress(claim);
                        break;
                    default:
                        break;
                }
            }

            return postUserProfile;
        }

        static PostUserAddress DeserializePostUserAddress(System.Security.Claims.Claim claim)
        {
            // A null claim, a null value or a JSON literal null all yield an empty address;
            // invalid JSON throws.
            if (claim is null || claim.Value is null)
            {
                return new PostUserAddress();
            }

            var postUserAddress = System.Text.Json.JsonSerializer.Deserialize<PostUserAddress>(claim.Value);

            return postUserAddress ?? new PostUserAddress();
        }
    }
}
