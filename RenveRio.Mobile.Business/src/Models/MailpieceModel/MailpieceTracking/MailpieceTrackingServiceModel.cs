/*
 * Wraps the tracking service API for the followed-consignment list of one client context. Each
 * public call first gets the client context headers through GetClientContextHeaders, which creates
 * and stores a context under a lock when none is stored yet. It then sends the request through
 * Execute, which reports unexpected exceptions and rethrows them. The list is cached under the
 * client context id. Every change to a follower or a description, and every link or delete of the
 * context, removes that entry. Calls that take a key, id or list check it with CheckParameter
 * before any request is made.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using MonkeyCache;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using Refit;

namespace RenveRio.Mobile.Business.Models.MailpieceModel.MailpieceTracking;

/// <summary>
/// Followed consignments of this app installation. The server knows the installation by its client
/// context, which is created on first use and sent with every request; once the user is signed in
/// it is linked to the user. The followed list is cached, and every change to a follower or a
/// description drops that cache, so the next load shows the change.
/// </summary>
public class MailpieceTrackingServiceModel : BaseMailpieceServiceModel<IMailpieceTrackingServiceApi>, IMailpieceTrackingServiceModel
{
    /// <summary>
    /// Read once in the constructor for the cache lock flag, and again on each list load for the
    /// cache time, so a changed cache time applies to the next load.
    /// </summary>
    private readonly IRemoteConfig _remoteConfig;
    private readonly ILogger<MailpieceTrackingServiceModel> _logger;
    private readonly ICache<MailpiecesCompactResponse> _trackingListCache;
    /// <summary>
    /// Lets one caller at a time into the creation of the client context; see
    /// GetClientContextHeaders.
    /// </summary>
    private readonly SemaphoreSlim _clientContextLock = new(1, 1);

    public MailpieceTrackingServiceModel(IServiceProvider serviceProvider) : this(serviceProvider, null)
    {
    }

    public MailpieceTrackingServiceModel(IServiceProvider serviceProvider, IBarrel? barrel) : base(serviceProvider)
    {
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _logger = serviceProvider.GetRequiredService<ILogger<MailpieceTrackingServiceModel>>();
        // The cache type and the lock flag are fixed at construction; a null barrel is passed on
        // to AppCache as it is.
        _trackingListCache = new AppCache<MailpiecesCompactResponse>(CacheType.MyConsignmentsList, _remoteConfig.GetAppConfig().IsCacheLockEnabled, barrel);
    }

    public async Task<bool> IsMailpieceClientContextRegisteredAsync()
    {
        // A context counts as registered when the stored id is neither null nor empty; nothing is
        // checked with the server.
        var clientContextId = await SettingsService.GetMailpieceClientContextId().ConfigureAwait(false);
        return !string.IsNullOrEmpty(clientContextId);
    }

    /// <summary>
    /// The list comes from the cache unless hardReload asks for a fresh one or the cache time of
    /// the remote config has passed.
    /// </summary>
    public async Task<MailpiecesCompactResponse> GetTrackingListMailpiecesAsync(bool hardReload = false, CancellationToken cancellationToken = default)
    {
        var headers = await GetClientContextHeaders();
        // The client context id is also the cache key, so two contexts never share a cached list,
        // and the mutating calls can drop the entry using the same header.
        var cacheName = headers["X-Client-Context"];
        if (hardReload)
        {
            // Removing the entry before the fetch makes GetOrFetchObjectAsync call the server.
            _trackingListCache.Remove(cacheName);
        }

        // The config value is in fractional minutes and is rounded up, e.g. 2.5 gives 3 and 0.2
        // gives 1, so a small positive time never becomes zero.
        var cacheMinutes = (int)Math.Ceiling(_remoteConfig.GetAppConfig().MyConsignmentsCacheTimeMinutes);
        return await Execute(() => _trackingListCache.GetOrFetchObjectAsync(async () =>
        {
            var response = await ServiceApi.GetTrackingListMailpieces(headers, cancellationToken: cancellationToken);
            // An error response is thrown here inside the fetch, so it reaches the caller as an
            // exception instead of as null content.
            return GetContentOrThrow(response);
        }, cacheName, cacheMinutes));
    }

    public async Task<ICollection<MailpieceCompact>> GetCompactMailpiecesAsync()
    {
        var headers = await GetClientContextHeaders();
        // This endpoint bypasses the list cache; a null response gives an empty list.
        var response = await Execute(() => ServiceApi.GetCompactMailpieces(headers));
        return response?.Mailpieces ?? new List<MailpieceCompact>();
    }

    public async Task<ICollection<MailpieceCompact>> GetCompactMailpiecesByIdAsync(string mailpieceId)
    {
        CheckParameter(nameof(mailpieceId), mailpieceId);
        var headers = await GetClientContextHeaders();
        // Uses the list endpoint filtered by the normalized id, without the cache, so this
        // filtered result is never stored under the client context key.
        var response = await Execute(async () =>
            GetContentOrThrow(await ServiceApi.GetTrackingListMailpieces(headers, mailpieceId: NormalizeIdentCode(mailpieceId))));
        return response?.Mailpieces ?? new List<MailpieceCompact>();
    }

    public async Task<MailpieceCompactDetail> GetMailpieceCompactDetailAsync(string mailpieceKey)
    {
        CheckParameter(nameof(mailpieceKey), mailpieceKey);
        var headers = await GetClientContextHeaders();
        return await Execute(() => ServiceApi.GetCompactMailpieceDetail(headers, mailpieceKey));
    }

    public async Task<MailpieceDescriptionPayload> GetMailpieceDescriptionByIdAsync(string mailpieceId)
    {
        CheckParameter(nameof(mailpieceId), mailpieceId);
        var headers = await GetClientContextHeaders();
        return await Execute(() => ServiceApi.GetMailpieceDescriptionByMailpieceId(headers, mailpieceId));
    }

    public async Task<Stream> DownloadMailpieceDocumentAsync(string documentId, string mailpieceKey)
    {
        CheckParameter(nameof(documentId), documentId);
        CheckParameter(nameof(mailpieceKey), mailpieceKey);
        var headers = await GetClientContextHeaders();
        var content = await Execute(() => ServiceApi.DownloadMailpieceDocument(headers, mailpieceKey, documentId));
        return await content.ReadAsStreamAsync();
    }

    public async Task<byte[]> DownloadMailpiecePDFDocumentAsync(string documentId, string mailpieceKey)
    {
        CheckParameter(nameof(documentId), documentId);
        CheckParameter(nameof(mailpieceKey), mailpieceKey);
        var headers = await GetClientContextHeaders();
        var content = await Execute(() => ServiceApi.DownloadMailpiecePDFDocument(headers, mailpieceKey, documentId));
        return await content.ReadAsByteArrayAsync();
    }

    /// <summary>
    /// Follows one consignment by its number and returns the keys the server knows it by.
    /// </summary>
    public Task<IList<string>> AddMailpieceTrackingFollowerByIdAsync(string mailpieceId)
    {
        CheckParameter(nameof(mailpieceId), mailpieceId);
        // Goes through the list variant with one normalized id, so it shares that variant's header
        // handling and cache invalidation.
        return AddMailpieceTrackingFollowerByListAsync(new MailpieceIdList { Ids = [NormalizeIdentCode(mailpieceId)] });
    }

    public async Task<IList<string>> AddMailpieceTrackingFollowerByListAsync(MailpieceIdList list)
    {
        CheckParameter(nameof(list), list);
        var headers = await GetClientContextHeaders();
        var keys = await Execute(() => ServiceApi.AddMailpieceTrackingFollowerByList(headers, list));
        // The cache is invalidated only after the request succeeded; when Execute rethrows, the
        // cached list stays as it was.
        InvalidateTrackingList(headers);
        return keys?.Keys ?? new List<string>();
    }

    public async Task UpdateMailpieceDescriptionAsync(string mailpieceKey, string description)
    {
        CheckParameter(nameof(mailpieceKey), mailpieceKey);
        var headers = await GetClientContextHeaders();
        await Execute(() => ServiceApi.UpdateMailpieceDescription(headers, mailpieceKey, new MailpieceDescriptionPayload { Description = description }));
        InvalidateTrackingList(headers);
    }

    public async Task UpdateMailpieceDescriptionByIdAsync(string mailpieceId, string description)
    {
        CheckParameter(nameof(mailpieceId), mailpieceId);
        var headers = await GetClientContextHeaders();
        await Execute(() => ServiceApi.UpdateMailpieceDescriptionByMailpieceId(headers, mailpieceId, new MailpieceDescriptionPayload { Description = description }));
        InvalidateTrackingList(headers);
    }

    public async Task DeleteMailpieceTrackingFollowerAsync(string mailpieceKey)
    {
        CheckParameter(nameof(mailpieceKey), mailpieceKey);
        var headers = await GetClientContextHeaders();
        await Execute(() => ServiceApi.DeleteMailpieceTrackingFollower(headers, mailpieceKey));
        InvalidateTrackingList(headers);
    }

    public async Task DeleteMailpieceTrackingFollowerByIdAsync(string mailpieceId)
    {
        CheckParameter(nameof(mailpieceId), mailpieceId);
        var headers = await GetClientContextHeaders();
        await Execute(() => ServiceApi.DeleteMailpieceTrackingFollowerByMailpieceId(headers, mailpieceId));
        InvalidateTrackingList(headers);
    }

    public async Task DeleteMailpieceDescriptionAsync(string mailpieceKey)
    {
        CheckParameter(nameof(mailpieceKey), mailpieceKey);
        var headers = await GetClientContextHeaders();
        await Execute(() => ServiceApi.DeleteMailpieceDescription(headers, mailpieceKey));
        InvalidateTrackingList(headers);
    }

    public async Task DeleteMailpieceDescriptionByIdAsync(string mailpieceId)
    {
        CheckParameter(nameof(mailpieceId), mailpieceId);
        var headers = await GetClientContextHeaders();
        await Execute(() => ServiceApi.DeleteMailpieceDescriptionMyMailpieceId(headers, mailpieceId));
        InvalidateTrackingList(headers);
    }

    /// <summary>
    /// Registers this installation with the tracking service and stores the new client context.
    /// </summary>
    public async Task CreateMailpieceClientContextAsync()
    {
        // No lock is taken here; GetClientContextHeaders calls this while holding
        // _clientContextLock.
        var clientContext = await Execute(() => ServiceApi.CreateClientContext());
        if (string.IsNullOrEmpty(clientContext?.Id))
        {
            // Throwing before anything is stored leaves no id, so the next request tries to create
            // a context again.
            throw new InvalidOperationException("The tracking service returned no client context.");
        }

        await SettingsService.SetMailpieceClientContextId(clientContext.Id).ConfigureAwait(false);
        _logger.LogInformation("Mailpiece client context created");
    }

    /// <summary>
    /// Unlinks the client context from the user, e.g. on logout. Without a client context there
    /// is nothing to unlink.
    /// </summary>
    public async Task DeleteMailpieceClientContextAsync()
    {
        var clientContextId = await SettingsService.GetMailpieceClientContextId().ConfigureAwait(false);
        if (string.IsNullOrEmpty(clientContextId))
        {
            return;
        }

        // The stored id is used both to build the headers and as the path parameter of the
        // request.
        await Execute(() => ServiceApi.DeleteClientContext(GetHeaders(clientContextId), clientContextId));
        // The cache entry is dropped only after the server accepted the request.
        _trackingListCache.Remove(clientContextId);
    }

    /// <summary>
    /// Links the client context to the signed-in user, so consignments followed before the login
    /// are kept and the user's own consignments appear.
    /// </summary>
    public async Task LinkMailpieceClientContextAsync()
    {
        // Creates a context first if none is stored, but asks GetHeaders with linkClientContext
        // false, unlike the other requests.
        var headers = await GetClientContextHeaders(linkClientContext: false);
        var clientContextId = headers["X-Client-Context"];
        await Execute(() => ServiceApi.LinkClientContext(headers, clientContextId));
        // The cached list no longer matches once the context is linked, so it is dropped.
        _trackingListCache.Remove(clientContextId);
    }

    /// <summary>
    /// Brings an ident code into the form the service expects: without blanks and dots, in upper
    /// case, e.g. " 99.60.123456.12345678 " gives "996012345612345678" and "rr123456789ch" gives
    /// "RR123456789CH".
    /// </summary>
    public string NormalizeIdentCode(string identCode)
    {
        if (string.IsNullOrWhiteSpace(identCode))
        {
            return string.Empty;
        }

        // Only whitespace and dots are removed, and other separators stay, e.g. "ab-12 c" gives
        // "AB-12C".
        return new string(identCode.Where(c => !char.IsWhiteSpace(c) && c != '.').ToArray()).ToUpperInvariant();
    }

    /// <summary>
    /// The client context headers; a missing client context is created first.
    /// </summary>
    private async Task<IDictionary<string, string>> GetClientContextHeaders(bool linkClientContext = true)
    {
        // The first check runs without the lock, so calls that already have a stored context never
        // wait.
        if (!await IsMailpieceClientContextRegisteredAsync())
        {
            await _clientContextLock.WaitAsync();
            try
            {
                // Checked again under the lock: a caller that waited may find that the caller
                // before it already created the context, so concurrent first calls create only
                // one.
                if (!await IsMailpieceClientContextRegisteredAsync())
                {
                    await CreateMailpieceClientContextAsync();
                }
            }
            finally
            {
                // Released in finally, so a failed creation does not block later callers, which
                // then try again.
                _clientContextLock.Release();
            }
        }

        return await GetHeaders(linkClientContext);
    }

    private void InvalidateTrackingList(IDictionary<string, string> headers)
    {
        // Uses the same header value that the list load used as its cache key.
        _trackingListCache.Remove(headers["X-Client-Context"]);
    }

    private static T GetContentOrThrow<T>(IApiResponse<T> response)
    {
        // Used for calls that return a Refit IApiResponse, which carries an error instead of
        // throwing it.
        if (response.Error is not null)
        {
            throw response.Error;
        }

        return response.Content;
    }

    /// <summary>
    /// Circuit-breaker isolation and cancellation pass through without a report; any other
    /// exception is reported to ExtendedTracker and rethrown with throw, keeping its stack trace.
    /// </summary>
    private async Task<T> Execute<T>(Func<Task<T>> apiCall)
    {
        try
        {
            return await apiCall();
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            throw;
        }
        catch (OperationCanceledException)
        {
            throw;
        }
        catch (Exception e)
        {
            ExtendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Adapts calls without a result to the generic Execute, so they get the same exception
    /// handling; the true value is discarded.
    /// </summary>
    private Task Execute(Func<Task> apiCall) => Execute(async () =>
    {
        await apiCall();
        return true;
    });
}
