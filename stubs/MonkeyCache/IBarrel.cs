// Stand-in for the MonkeyCache package (not served here): the members of its cache interface that
// the app calls. MonkeyCache.FileStore holds the implementation.
namespace MonkeyCache;

/// <summary>
/// Which entries GetKeys lists: those not yet expired, the expired ones, or both.
/// </summary>
[Flags]
public enum CacheState
{
    None = 0,
    Expired = 1,
    Active = 2
}

/// <summary>
/// A key-value cache whose entries expire.
/// </summary>
public interface IBarrel
{
    /// <summary>
    /// Stores data under key, replacing an earlier entry; it expires after expireIn.
    /// </summary>
    void Add<T>(string key, T data, TimeSpan expireIn);

    /// <summary>
    /// The data stored under key, expired or not; default when there is none.
    /// </summary>
    T? Get<T>(string key);

    /// <summary>
    /// Whether an entry is stored under key, expired or not.
    /// </summary>
    bool Exists(string key);

    /// <summary>
    /// Removes the entries of the given keys.
    /// </summary>
    void Empty(params string[] key);

    /// <summary>
    /// The keys of the entries in the given state.
    /// </summary>
    IEnumerable<string> GetKeys(CacheState state = CacheState.Active);
}
