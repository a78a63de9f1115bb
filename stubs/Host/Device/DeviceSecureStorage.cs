// Host/device stand-in: Essentials secure storage (Android's keystore-backed preferences), kept in its own
// file of the device folder that only the owner may read.
namespace RenveRio.Host.Device;

/// <summary>
/// ISecureStorage over a file of the device folder.
/// </summary>
public sealed class DeviceSecureStorage : ISecureStorage
{
    private const string Group = "secure";
    private readonly DeviceStore _store;

    public DeviceSecureStorage(string path)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        if (!File.Exists(path))
        {
            File.WriteAllText(path, "{}");
        }
        if (!OperatingSystem.IsWindows())
        {
            File.SetUnixFileMode(path, UnixFileMode.UserRead | UnixFileMode.UserWrite);
        }
        _store = new DeviceStore(path);
    }

    public Task<string?> GetAsync(string key)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(key);
        return Task.FromResult<string?>(_store.TryGet(Group, key, out var value) ? value : null);
    }

    public Task SetAsync(string key, string value)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(key);
        ArgumentNullException.ThrowIfNull(value);
        _store.Set(Group, key, value);
        return Task.CompletedTask;
    }

    public bool Remove(string key) => _store.Remove(Group, key);

    public void RemoveAll() => _store.Clear(Group);
}
