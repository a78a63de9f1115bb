using MonkeyCache;
using MonkeyCache.FileStore;
using RenveRio.Mobile.Business.Abstraction;

namespace RenveRio.Mobile.Business.Models.Base;

/// <summary>
/// <see cref="ICache{T}"/> on the MonkeyCache barrel. Each entry lives under the name of its
/// <see cref="CacheType"/>, or under that name and a suffix when one cache holds several entries,
/// and carries its own expiry, so an expired entry is fetched again.
/// </summary>
public class AppCache<T> : ICache<T>
{
    private readonly CacheType _cacheType;
    private readonly IBarrel _barrel;
    private readonly bool _isLockEnabled;
    /// <summary>
    /// With the lock, concurrent callers wait for the first fetch instead of each fetching.
    /// </summary>
    private readonly SemaphoreSlim _fetchLock = new(1, 1);

    public AppCache(CacheType cacheType, bool isLockEnabled = true, IBarrel? barrel = null)
    {
        _cacheType = cacheType;
        _isLockEnabled = isLockEnabled;
        _barrel = barrel ?? Barrel.Current;
    }

    public string Name() => _cacheType.ToString();

    public async Task<T> GetOrFetchObjectAsync(Func<Task<T>> fetchFunc, string name = null, int cacheExpirationInMinutes = 1440)
    {
        var key = GetKey(name);
        if (TryGet(key, out var cached))
        {
            return cached;
        }

        if (!_isLockEnabled)
        {
            return await FetchAndStore(key, fetchFunc, cacheExpirationInMinutes);
        }

        await _fetchLock.WaitAsync();
        try
        {
            // Another caller may have filled the entry while this one waited.
            return TryGet(key, out cached) ? cached : await FetchAndStore(key, fetchFunc, cacheExpirationInMinutes);
        }
        finally
        {
            _fetchLock.Release();
        }
    }

    public void Remove(string name = null)
    {
        var key = GetKey(name);
        if (_barrel.Exists(key))
        {
            _barrel.Empty(key);
        }
    }

    public Task OverrideObjectAsync(T obj, string name = null, int cacheExpirationInMinutes = 1440)
    {
        Store(GetKey(name), obj, cacheExpirationInMinutes);
        return Task.CompletedTask;
    }

    private string GetKey(string name) => string.IsNullOrEmpty(name) ? Name() : $"{Name()}_{name}";

    private bool TryGet(string key, out T value)
    {
        value = default;
        if (!_barrel.Exists(key))
        {
            return false;
        }

        var entry = _barrel.Get<CacheEntry>(key);
        if (entry is null || entry.ExpiresAt <= DateTimeOffset.UtcNow)
        {
            return false;
        }

        value = entry.Value;
        return true;
    }

    private async Task<T> FetchAndStore(string key, Func<Task<T>> fetchFunc, int cacheExpirationInMinutes)
    {
        // A failed fetch throws before anything is stored, so the old entry stays as it was.
        var value = await fetchFunc();
        if (value is not null)
        {
            Store(key, value, cacheExpirationInMinutes);
        }

        return value;
    }

    private void Store(string key, T value, int cacheExpirationInMinutes)
    {
        var expireIn = TimeSpan.FromMinutes(Math.Max(0, cacheExpirationInMinutes));
        if (_barrel.Exists(key))
        {
            _barrel.Empty(key);
        }

        _barrel.Add(key, new CacheEntry { Value = value, ExpiresAt = DateTimeOffset.UtcNow.Add(expireIn) }, expireIn);
    }

    /// <summary>
    /// The stored value with the moment it stops being served.
    /// </summary>
    public class CacheEntry
    {
        public T Value { get; set; }

        public DateTimeOffset ExpiresAt { get; set; }
    }
}
