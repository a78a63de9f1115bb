/*
 * Caches one access token for the selected auth type and renews it on demand and from a ticker
 * callback. Callers read through GetAccessToken: a token not yet within 60 seconds of expiry comes
 * straight from the cache, otherwise a refresh runs. RefreshTokens picks the authorization-code or
 * client-credentials token service from CurrentTokenAuthType and stores the result under one key.
 * Renewal is serialized by two semaphores: one guards the cache re-check in GetAccessToken, the
 * other guards the actual service call, which the background tick also goes through.
 */
using System.Collections.Concurrent;
using System.Net.Http.Headers;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using FluentResults;
using IdentityModel.Client;
using IdentityModel.OidcClient;
using IdentityModel.OidcClient.Browser;
using IdentityModel.OidcClient.Results;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.ApiService;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using Result = FluentResults.Result;

namespace RenveRio.Mobile.Business.Services.Authentication;

/// <summary>
/// RFC 6750 - The OAuth 2.0 Authorization Framework: Bearer Token Usage
/// </summary>
/// <remarks>
/// This <see cref="ITokenCache" /> implementation keeps a cached AccessToken for the current <see cref="TokenAuthType"/><br />
/// and renews it in the background via the ticker service before it expires.<br />
/// </remarks>
public class ManagedTokenCache : ITokenCache, IDisposable
{
    /// <summary>
    /// Every token goes under this one key, whatever its auth type, so the cache holds at most one
    /// token at a time.
    /// </summary>
    private const string AccessTokenKey = "ACCESS_TOKEN";
    /// <summary>
    /// The background tick renews 480 seconds before expiry, well ahead of the 60-second IsExpired
    /// margin: a token expiring at 12:00 is renewed from 11:52.
    /// </summary>
    private const int RefreshBeforeExpiresInSeconds = 480;
    private readonly ITokenService _authorizationCodeTokenService;
    private readonly ITokenService _clientCredentialsTokenService;
    private readonly ITickerService _tickerService;
    private readonly IAuthenticationErrorService _authenticationErrorService;
    private readonly ICircuitBreakerService _circuitBreakerService;
    private readonly ILogger<ManagedTokenCache> _logger;
    private bool _isInitialized;
    private TokenAuthType CurrentTokenAuthType { get; set; }
    private readonly CompositeDisposable _compositeDisposable = new();
    
    private readonly SemaphoreSlim _renewAccessTokenLock = new(1, 1);
    private readonly SemaphoreSlim _refreshTokenLock = new(1, 1);
    private readonly ConcurrentDictionary<string, AccessToken> _tokenCache = new();

    public ManagedTokenCache(
        [FromKeyedServices(AccountType.AuthorizationCode)]
        ITokenService authorizationCodeTokenService,
        [FromKeyedServices(AccountType.ClientCredentials)]
        ITokenService clientCredentialsTokenService,
        ITickerService tickerService,
        IAuthenticationErrorService authenticationErrorService,
        ICircuitBreakerService circuitBreakerService,
        ILogger<ManagedTokenCache> logger)
    {
        ArgumentNullException.ThrowIfNull(authorizationCodeTokenService);
        ArgumentNullException.ThrowIfNull(clientCredentialsTokenService);
        _authorizationCodeTokenService = authorizationCodeTokenService;
        _clientCredentialsTokenService = clientCredentialsTokenService;
        _tickerService = tickerService;
        _authenticationErrorService = authenticationErrorService;
        _circuitBreakerService = circuitBreakerService;
        _logger = logger;
    }
    /// <summary>
    /// The first token is fetched before the ticker callback is added, so the first tick already
    /// finds a cached token. Later calls return at once and do not change the auth type.
    /// </summary>
    public async Task Init(TokenAuthType tokenAuthType)
    {
        if (_isInitialized)
        {
            return;
        }

        await SetTokenAuthType(tokenAuthType);
        _tickerService.Add(0, BackgroundTokenRefresh, _compositeDisposable);
        _isInitialized = true;
    }
    public async Task SetTokenAuthType(TokenAuthType tokenAuthType)
    {
        CurrentTokenAuthType = tokenAuthType;
        // The purge must come first: RefreshTokens returns any cached token that is still fresh,
        // so without it the old auth type's token would be kept.
        await Purge();
        await RefreshTokens();
    }
    
    public Task Purge()
    {
        _tokenCache.Clear();
        return Task.CompletedTask;
    }
    public async Task<AccessToken?> GetAccessToken()
    {
        var accessToken = await GetAccessToken(CurrentTokenAuthType);
        return accessToken;
    }
    public async Task<AccessToken?> GetAccessToken(TokenAuthType authLevelRequired)
    {
        // Fast path: cache hit with non-expired token, no lock needed.
        if (_tokenCache.TryGetValue(AccessTokenKey, out var cachedToken) && !cachedToken.IsExpired)
        {
            return cachedToken;
        }

        // Slow path: serialize token renews behind a lock so concurrent
        // callers don't trigger duplicate refreshes.
        try
        {
            await _renewAccessTokenLock.WaitAsync();
            // Re-checked after the wait because a caller that held the lock may have just stored a
            // fresh token.
            if (_tokenCache.TryGetValue(AccessTokenKey, out cachedToken) && !cachedToken.IsExpired)
            {
                return cachedToken;
            }
            var tokenResult = await RefreshTokens();
            if (tokenResult.IsFailed)
            {
                // A failed refresh is reported to the error service, and the caller then gets
                // null.
                await _authenticationErrorService.HandleFailedTokenRefresh(tokenResult.ToResult());
            }
            return tokenResult.ValueOrDefault;
        }
        finally
        {
            _renewAccessTokenLock.Release();
        }
    }
    
    /// <summary>
    /// GetAccessToken already renews a missing or expired token; this callback adds the early
    /// renewal inside the 480-second window.
    /// </summary>
    private async Task BackgroundTokenRefresh(long x)
    {
        var token = await GetAccessToken().ConfigureAwait(false);
        if (!IsAccessTokenRefreshNeeded(token))
        {
            return;
        }

        var tokenResult = await RefreshTokens();
        // A failed early refresh while the current token still works is not reported. A null token
        // is not reported here either, as GetAccessToken has already reported its own failure.
        if (tokenResult.IsFailed && (token?.IsExpired ?? false))
        {
            await _authenticationErrorService.HandleFailedTokenRefresh(tokenResult.ToResult());
        }
    }

    private static bool IsAccessTokenRefreshNeeded(AccessToken? token)
    {
        var renewDateTime = token?.ExpiresAt.AddSeconds(-RefreshBeforeExpiresInSeconds);
        // renewDateTime is null only when token is null, and that case is caught by the first
        // check.
        return token is null || token.IsExpired || renewDateTime <= DateTimeProvider.UtcNow;
    }
    private async Task<Result<AccessToken>> RefreshTokens()
    {
        try
        {
            await _refreshTokenLock.WaitAsync();
            // Another waiter may have already completed the refresh while we were blocked on the
            // lock. Re-check the cached token so we don't fire a second refresh.
            if (_tokenCache.TryGetValue(AccessTokenKey, out var freshCached) && !IsAccessTokenRefreshNeeded(freshCached))
            {
                return Result.Ok(freshCached);
            }
            var tokenService = GetTokenServiceByCurrentTokenAuthType();
            var tokenResult = await tokenService.Refresh();
            _logger.LogInformation("RefreshTokens. IsSuccess = {IsSuccess}, TokenType = {CurrentTokenAuthType}", tokenResult.IsSuccess, CurrentTokenAuthType);
            tokenResult.LogIfFailed(LogLevel.Error);
            if (tokenResult.IsSuccess)
            {
                _tokenCache.AddOrUpdate(AccessTokenKey, _ => tokenResult.Value, (_, _) => tokenResult.Value);
                await _circuitBreakerService.Resume();
            }

            return tokenResult;
        }
        catch (Exception e)
        {
            // The exception is logged and rethrown, so it reaches GetAccessToken's caller or the
            // ticker callback; the finally blocks still release both semaphores.
            _logger.LogError(e, "Exception in RefreshTokens, TokenType = {CurrentTokenAuthType}", CurrentTokenAuthType);
            throw;
        }
        finally
        {
            _refreshTokenLock.Release();
        }
    }
    private ITokenService GetTokenServiceByCurrentTokenAuthType()
    {
        // Any other enum value throws, and the exception leaves through RefreshTokens.
        ITokenService tokenService = CurrentTokenAuthType switch
        {
            TokenAuthType.AuthorizationCode => _authorizationCodeTokenService,
            TokenAuthType.ClientCredentials => _clientCredentialsTokenService,
            _ => throw new InvalidOperationException("Invalid token auth type"),
        };
        return tokenService;
    }
    public void Dispose()
    {
        // Disposing ends the ticker registration added in Init, so background refreshes stop.
        _compositeDisposable.Dispose();
    }
}
