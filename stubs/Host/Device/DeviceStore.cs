// Host/device stand-in: a file in the device folder that keeps named groups of string values, written on
// every change, so that what the app stores outlives the process as it would on a phone.
using System.Text.Json;

namespace RenveRio.Host.Device;

/// <summary>
/// A JSON file of groups of key/value strings.
/// </summary>
public sealed class DeviceStore
{
    private readonly object _gate = new();
    private readonly string _path;
    private readonly Dictionary<string, Dictionary<string, string>> _groups;

    public DeviceStore(string path)
    {
        _path = path;
        _groups = File.Exists(path)
            ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(path)) ?? new()
            : new();
    }

    public bool TryGet(string group, string key, out string value)
    {
        lock (_gate)
        {
            value = null!;
            return _groups.TryGetValue(group, out var values) && values.TryGetValue(key, out value!);
        }
    }

    public void Set(string group, string key, string value)
    {
        lock (_gate)
        {
            if (!_groups.TryGetValue(group, out var values))
            {
                _groups[group] = values = new Dictionary<string, string>();
            }
            values[key] = value;
            Save();
        }
    }

    public bool Remove(string group, string key)
    {
        lock (_gate)
        {
            if (!_groups.TryGetValue(group, out var values) || !values.Remove(key))
            {
                return false;
            }
            Save();
            return true;
        }
    }

    public void Clear(string group)
    {
        lock (_gate)
        {
            if (_groups.Remove(group))
            {
                Save();
            }
        }
    }

    private void Save()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(_path)!);
        var temporary = _path + ".tmp";
        File.WriteAllText(temporary, JsonSerializer.Serialize(_groups, new JsonSerializerOptions { WriteIndented = true }));
        if (!OperatingSystem.IsWindows() && File.Exists(_path))
        {
            // A file readable by its owner only stays so.
            File.SetUnixFileMode(temporary, File.GetUnixFileMode(_path));
        }
        File.Move(temporary, _path, true);
    }
}
