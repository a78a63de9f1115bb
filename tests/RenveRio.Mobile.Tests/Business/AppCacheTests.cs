/*
 * Checks that AppCache serves a stored value while it is fresh, fetches again after removal or
 * expiry, and keeps entries under different names apart. Each test builds its own cache over a new
 * MemoryBarrel.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Base;

namespace RenveRio.Mobile.Tests.Business;

public class AppCacheTests
{
    [Fact]
    public async Task AFreshEntryIsServedUntilItExpiresOrIsRemoved()
    {
        var cache = new AppCache<List<string>>(CacheType.HouseServiceList, barrel: new MemoryBarrel());
        var fetches = 0;
        // Each fetch labels its result with a running count, so the assertions show which call
        // produced each value.
        Task<List<string>> Fetch() => Task.FromResult(new List<string> { $"fetch {++fetches}" });

        var first = await cache.GetOrFetchObjectAsync(Fetch, "user", cacheExpirationInMinutes: 10);
        var second = await cache.GetOrFetchObjectAsync(Fetch, "user", cacheExpirationInMinutes: 10);
        Assert.Equal(["fetch 1"], second);

        cache.Remove("user");
        // With an expiry of zero minutes the entry is stale at once, so the next call fetches a
        // third time.
        var afterRemove = await cache.GetOrFetchObjectAsync(Fetch, "user", cacheExpirationInMinutes: 0);
        var afterExpiry = await cache.GetOrFetchObjectAsync(Fetch, "user", cacheExpirationInMinutes: 0);

        Assert.Equal(["fetch 1"], first);
        Assert.Equal(["fetch 2"], afterRemove);
        Assert.Equal(["fetch 3"], afterExpiry);
    }

    [Fact]
    public async Task NamesKeepEntriesApart()
    {
        var cache = new AppCache<string>(CacheType.ScannerActionList, barrel: new MemoryBarrel());

        await cache.GetOrFetchObjectAsync(() => Task.FromResult("a"), "target-a");
        // If the name were ignored, this call would be served the value a stored under target-a.
        var b = await cache.GetOrFetchObjectAsync(() => Task.FromResult("b"), "target-b");

        Assert.Equal("b", b);
    }
}
