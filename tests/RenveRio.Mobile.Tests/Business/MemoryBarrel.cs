using System.Text.Json;
using MonkeyCache;

namespace RenveRio.Mobile.Tests.Business;

/// <summary>
/// In-memory barrel for tests. Entries are kept as JSON, as in the file store, so a cached object
/// comes back as a copy.
/// </summary>
public class MemoryBarrel : IBarrel
{
    private readonly Dictionary<string, (string Json, DateTime Expiration)> _entries = new();

    public void Add<T>(string key, T data, TimeSpan expireIn) =>
        _entries[key] = (JsonSerializer.Serialize(data), expireIn >= DateTime.MaxValue - DateTime.UtcNow ? DateTime.MaxValue : DateTime.UtcNow + expireIn);

    public T? Get<T>(string key) => _entries.TryGetValue(key, out var entry) ? JsonSerializer.Deserialize<T>(entry.Json) : default;

    public bool Exists(string key) => _entries.ContainsKey(key);

    public void Empty(params string[] key)
    {
        foreach (var k in key)
        {
            _entries.Remove(k);
        }
    }

    public IEnumerable<string> GetKeys(CacheState state = CacheState.Active) => _entries
        .Where(e => (state.HasFlag(CacheState.Active) && e.Value.Expiration > DateTime.UtcNow)
                    || (state.HasFlag(CacheState.Expired) && e.Value.Expiration <= DateTime.UtcNow))
        .Select(e => e.Key)
        .ToList();
}
