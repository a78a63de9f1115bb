/*
 * Keeps the signed-in user's profile from the OIDC userinfo endpoint, cached as JSON in secure
 * storage and behind an AsyncLazy so that repeated CurrentUserInfo calls share one load. The
 * lazy's factory takes a semaphore, reads storage and falls back to a network fetch. A cached
 * profile older than the remotely configured number of days is still returned while a background
 * fetch replaces it. FetchUserInfo and Remove swap in a new AsyncLazy after changing storage, so
 * the next CurrentUserInfo call reloads instead of returning the old value.
 */
using System.Text.Json;
using AsyncAwaitBestPractices;
using FluentResults;
using IdentityModel.OidcClient;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Storage;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using Result = FluentResults.Result;

namespace RenveRio.Mobile.Business.Services.Authentication;

public class KlpUserService : IKlpUserService
{
    public const string UserProfileStorageKey = "PostUserProfile";

    private readonly ISecureStorage _secureStorage;
    private readonly ITokenCache _tokenCache;
    private readonly OidcClient _oidcClient;
    /// <summary>
    /// Serialises profile loads, since each replaced AsyncLazy can start its own load while an
    /// earlier one is still running.
    /// </summary>
    private readonly SemaphoreSlim _loadLock = new(1, 1);
    private readonly IRemoteConfig _remoteConfig;
    private readonly ILogger<KlpUserService> _logger;
    
    /// <summary>
    /// Recreated whenever the stored profile changes. A given instance runs its factory at most
    /// once and hands every awaiter the same result.
    /// </summary>
    private AsyncLazy<PostUserProfile?>? _asyncLazyPostUserProfile;

    public KlpUserService(ISecureStorage secureStorage, ITokenCache tokenCache, OidcClient oidcClient,
        IRemoteConfig remoteConfig, ILogger<KlpUserService> logger)
    {
        _secureStorage = secureStorage;
        _tokenCache = tokenCache;
        _oidcClient = oidcClient;
        _remoteConfig = remoteConfig;
        _logger = logger;

        SetAsyncLazyPostUserProfile();
    }

    // returns null if the user is not logged in or no user info is available
    public async Task<PostUserProfile?> CurrentUserInfo()
    {
        var postUserProfile = await _asyncLazyPostUserProfile!;
        return postUserProfile;
    }

    public async Task<Result<PostUserProfile>> FetchUserInfo()
    {
        var error = new Error("Failed to get user info.");

        var accessToken = await _tokenCache.GetAccessToken(TokenAuthType.AuthorizationCode);
        // Only a live authorization-code token is used to call userinfo; a missing or expired one
        // fails without a network request.
        if (accessToken == null || accessToken.IsExpired || accessToken.TokenAuthType != TokenAuthType.AuthorizationCode)
        {
            return Result.Fail(error.CausedBy("Access token is null or expired."));
        }

        var userInfoResponse = await _oidcClient.GetUserInfoAsync(accessToken.Value);
        if (userInfoResponse.IsError || userInfoResponse.Claims == null)
        {
            return CreateResultFromError(error, userInfoResponse);
        }

        var postUserProfile = userInfoResponse.ToPostUserProfile();
        // Storing before replacing the lazy means the new instance reads this profile from storage
        // rather than fetching it again.
        await SaveToSecureStorage(postUserProfile, UserProfileStorageKey);

        // update profile cache to fetch the new user info (unblocking)
        SetAsyncLazyPostUserProfile();

        return Result.Ok(postUserProfile);
    }

    public async Task<Result> Remove()
    {
        var result = await DeleteFromSecureStorage(UserProfileStorageKey);

        // update profile cache to reset the user info (unblocking)
        SetAsyncLazyPostUserProfile();

        return result;
    }

    private void SetAsyncLazyPostUserProfile()
    {
        _asyncLazyPostUserProfile = new AsyncLazy<PostUserProfile?>(async () =>
        {
            var postUserProfile = await GetAndUpdateProfile();
            return postUserProfile;
        });
    }
    
    private static Result CreateResultFromError(Error error, IdentityModel.OidcClient.Result result)
    {
        return Result.Fail(error.WithMetadata(new Dictionary<string, object>
        {
            { "Error", result.Error! },
            { "ErrorDescription", result.ErrorDescription! }
        }));
    }

    private async Task<PostUserProfile?> GetAndUpdateProfile()
    {
        try
        {
            // Held across LoadOrFetch, including any network fetch, so a second lazy instance
            // waits and then finds the stored profile.
            await _loadLock.WaitAsync();
            var postUserProfile = await LoadOrFetch();

            // A stale profile is still returned at once, and the refresh runs unawaited with its
            // failures only logged.
            if (postUserProfile?.IsProfileCacheExpired(_remoteConfig.GetAppConfig().PostUserProfileExpirationInDays) == true)
            {
                FetchUserInfo().SafeFireAndForget(ex =>
                {
                    _logger.LogError(ex, "Failed to fetch user info, {ex}", ex.Message);
                });
            }

            return postUserProfile;
        }
        finally
        {
            _loadLock.Release();
        }
    }

    private async Task<PostUserProfile?> LoadOrFetch()
    {
        var userProfileResult = await LoadFromSecureStorage(UserProfileStorageKey);
        // A profile present in storage is returned even if it is stale; the caller judges expiry.
        if (userProfileResult != null)
        {
            return userProfileResult;
        }

        // No stored profile, or unreadable JSON, triggers a fetch. A failed fetch yields null,
        // which CurrentUserInfo passes on as no user info.
        var result = await FetchUserInfo();
        return result.IsSuccess ? result.Value : null;
    }

    private async Task<PostUserProfile?> LoadFromSecureStorage(string key)
    {
        try
        {
            var userData = await _secureStorage.GetAsync(key);
            if (string.IsNullOrWhiteSpace(userData)) return null;

            var account = JsonSerializer.Deserialize<PostUserProfile>(userData);
            return account;
        }
        catch (JsonException)
        {
            return null;
        }
    }

    private async Task<Result> SaveToSecureStorage(PostUserProfile userProfile, string key)
    {
        try
        {
            var data = JsonSerializer.Serialize(userProfile);
            await _secureStorage.SetAsync(key, data);
        }
        catch (JsonException je)
        {
            return Result.Fail(new Error("Failed to save user profile").CausedBy(je));
        }

        return Result.Ok();
    }

    private Task<Result> DeleteFromSecureStorage(string key)
    {
        // Remove on the platform storage reports false when nothing was deleted, and that becomes
        // a failed result.
        return Task.FromResult(Result.OkIf(_secureStorage.Remove(key), "Failed to delete user profile"));
    }
}
