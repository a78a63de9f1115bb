// Host/device stand-in: Essentials preferences (Android's SharedPreferences) kept in the device folder.
using System.Globalization;

namespace RenveRio.Host.Device;

/// <summary>
/// IPreferences over a file of the device folder; each shared name is its own group, as each
/// SharedPreferences file is on Android.
/// </summary>
public sealed class DevicePreferences : IPreferences
{
    private const string DefaultGroup = "preferences";
    private readonly DeviceStore _store;

    public DevicePreferences(DeviceStore store)
    {
        _store = store;
    }

    public bool ContainsKey(string key, string? sharedName = null) => _store.TryGet(Group(sharedName), key, out _);

    public void Remove(string key, string? sharedName = null) => _store.Remove(Group(sharedName), key);

    public void Clear(string? sharedName = null) => _store.Clear(Group(sharedName));

    public void Set<T>(string key, T value, string? sharedName = null)
    {
        // As on Android, storing null removes the key.
        if (value is null)
        {
            Remove(key, sharedName);
            return;
        }
        // Any IFormattable is stored here; MAUI Preferences throw NotSupportedException for all
        // but bool, int, long, float, double, string, DateTime and DateTimeOffset.
        var text = value switch
        {
            string s => s,
            DateTime d => d.ToBinary().ToString(CultureInfo.InvariantCulture),
            DateTimeOffset o => o.ToString("O", CultureInfo.InvariantCulture),
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            bool b => b ? "True" : "False",
            _ => throw new NotSupportedException($"Preferences do not store {typeof(T).Name}."),
        };
        _store.Set(Group(sharedName), key, text);
    }

    public T Get<T>(string key, T defaultValue, string? sharedName = null)
    {
        if (!_store.TryGet(Group(sharedName), key, out var text))
        {
            return defaultValue;
        }
        var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
        object value = type switch
        {
            _ when type == typeof(string) => text,
            _ when type == typeof(DateTime) => DateTime.FromBinary(long.Parse(text, CultureInfo.InvariantCulture)),
            _ when type == typeof(DateTimeOffset) => DateTimeOffset.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind),
            _ when type == typeof(bool) => bool.Parse(text),
            _ => Convert.ChangeType(text, type, CultureInfo.InvariantCulture),
        };
        return (T)value;
    }

    private static string Group(string? sharedName) => string.IsNullOrEmpty(sharedName) ? DefaultGroup : "preferences:" + sharedName;
}
