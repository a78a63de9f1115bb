/*
 * Obtains machine-to-machine access tokens with the OAuth client-credentials grant through an
 * IdentityModel TokenClient, requesting a fixed space-separated scope list on each call. Nothing
 * is cached here, so both GetAccessToken and Refresh go to the token endpoint every time.
 */
using FluentResults;
using IdentityModel.Client;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Authentication.Dto;

namespace RenveRio.Mobile.Business.Services.Authentication;

public class ClientCredentialsTokenService : ITokenService
{
    private readonly ILogger<ClientCredentialsTokenService> _logger;
    private TokenClient TokenClient { get; }

    public ClientCredentialsTokenService(TokenClient tokenClient, ILogger<ClientCredentialsTokenService> logger)
    {
        TokenClient = tokenClient;
        _logger = logger;
    }

    public async Task<Result<AccessToken>> GetAccessToken()
    {
        var tokenResponse = await TokenClient
            .RequestClientCredentialsTokenAsync("NOTIFICATION_PUSH MYS_MAILPIECE_TRACKING_READ MYS_MAILPIECE_TRACKING_WRITE MP24HUB_PARCEL_CUSTOMER DCAPI_DELIVERY_COLLECTION_ORDER SELLEVEXMOBILE_LOCATION SELLEVEXMOBILE_HUB SELLEVEXMOBILE_SCANNER");

        // On failure, the error text, HTTP reason and error type are logged and also attached to
        // the result as metadata.
        if (tokenResponse.IsError)
        {
            _logger.LogError("GetAccessToken. Error = {Error}, HttpErrorReason = {HttpErrorReason}, ErrorType = {ErrorType}", tokenResponse.Error, tokenResponse.HttpErrorReason, tokenResponse.ErrorType);
            return Result.Fail<AccessToken>(new Error("Failed to get token")
                .WithMetadata(new Dictionary<string, object>
                {
                    { "Error", tokenResponse.Error },
                    { "HttpErrorReason", tokenResponse.HttpErrorReason },
                    { "ErrorType", tokenResponse.ErrorType }
                }));
        }

        // Expiry is computed locally from the response lifetime: ExpiresIn 3600 at 10:00 UTC gives
        // 11:00 UTC, taking the current time from DateTimeProvider.
        var accessToken = new AccessToken(TokenAuthType.ClientCredentials, tokenResponse.TokenType,
            tokenResponse.AccessToken, DateTimeProvider.UtcNow.AddSeconds(tokenResponse.ExpiresIn));

        return accessToken;
    }

    /// <summary>
    /// Refreshing simply requests a new token with the same grant.
    /// </summary>
    public Task<Result<AccessToken>> Refresh()
    {
        return GetAccessToken();
    }
}
