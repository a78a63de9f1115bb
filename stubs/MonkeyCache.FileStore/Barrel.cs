// Stand-in for the MonkeyCache.FileStore package (not served here): a barrel that keeps each entry
// as a JSON file (key, expiry, data) in a folder named by Barrel.ApplicationId under the app's cache
// folder on the device, as the package does on Android.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;

namespace MonkeyCache.FileStore;

/// <summary>
/// The file store barrel. Set ApplicationId before the first use of Current.
/// </summary>
public class Barrel : IBarrel
{
    private static readonly ConcurrentDictionary<string, Barrel> _barrels = new();

    private readonly string _cacheDirectory;
    private readonly object _lock = new();

    /// <summary>
    /// Names the folder of the shared barrel; it must be set before Current is first read.
    /// </summary>
    public static string ApplicationId { get; set; } = string.Empty;

    /// <summary>
    /// The shared barrel of the application, one per device cache folder.
    /// </summary>
    public static IBarrel Current => _barrels.GetOrAdd(DefaultCacheDirectory(), directory => new Barrel(directory));

    private Barrel(string cacheDirectory)
    {
        _cacheDirectory = cacheDirectory;
        Directory.CreateDirectory(_cacheDirectory);
    }

    private static string DefaultCacheDirectory()
    {
        if (string.IsNullOrWhiteSpace(ApplicationId))
        {
            throw new InvalidOperationException("Barrel.ApplicationId must be set before Barrel.Current is used.");
        }

        return Path.Combine(Microsoft.Maui.Storage.FileSystem.CacheDirectory, ApplicationId, "MonkeyCacheFS");
    }

    public void Add<T>(string key, T data, TimeSpan expireIn)
    {
        ArgumentException.ThrowIfNullOrEmpty(key);

        var now = DateTime.UtcNow;
        // An expiry past the calendar's end (TimeSpan.MaxValue) means never.
        var expiration = expireIn >= DateTime.MaxValue - now ? DateTime.MaxValue : now + expireIn;
        var entry = new Entry(key, expiration, JsonSerializer.Serialize(data));

        lock (_lock)
        {
            File.WriteAllText(PathOf(key), JsonSerializer.Serialize(entry));
        }
    }

    public T? Get<T>(string key)
    {
        var entry = Read(PathOf(key));
        return entry is null ? default : JsonSerializer.Deserialize<T>(entry.Data);
    }

    public bool Exists(string key)
    {
        lock (_lock)
        {
            return File.Exists(PathOf(key));
        }
    }

    public void Empty(params string[] key)
    {
        lock (_lock)
        {
            foreach (var k in key)
            {
                var path = PathOf(k);
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
            }
        }
    }

    public IEnumerable<string> GetKeys(CacheState state = CacheState.Active)
    {
        string[] files;
        lock (_lock)
        {
            files = Directory.GetFiles(_cacheDirectory, "*.json");
        }

        var now = DateTime.UtcNow;
        var keys = new List<string>();
        foreach (var file in files)
        {
            if (Read(file) is not { } entry)
            {
                continue;
            }

            var entryState = entry.Expiration < now ? CacheState.Expired : CacheState.Active;
            if (state.HasFlag(entryState))
            {
                keys.Add(entry.Key);
            }
        }

        return keys;
    }

    private Entry? Read(string path)
    {
        lock (_lock)
        {
            if (!File.Exists(path))
            {
                return null;
            }

            return JsonSerializer.Deserialize<Entry>(File.ReadAllText(path));
        }
    }

    /// <summary>
    /// Keys may hold any character, so the file is named by the key's hash.
    /// </summary>
    private string PathOf(string key)
        => Path.Combine(_cacheDirectory, Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(key))) + ".json");

    private sealed record Entry(string Key, DateTime Expiration, string Data);
}
