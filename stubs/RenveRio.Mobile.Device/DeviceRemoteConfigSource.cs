// Device stand-in for the Android layer's Firebase remote config: the values come from the Remote
// Config server, the backend stand-in named by RENVERIO_BACKEND_URL (GET /remoteconfig/v1/fetch), else
// from the file remote-config.json (one JSON object of key/value pairs) in DeviceFolder. A fetch reads
// them, activation makes the fetched values the ones the getters return, as with Firebase.
using System.Text.Json;

namespace RenveRio.Mobile.Device;

public class DeviceRemoteConfigSource
{
    private static string ValuesFile => Path.Combine(DeviceFolder.Path, "remote-config.json");
    private static string InstallationFile => Path.Combine(DeviceFolder.Path, "installation-id");

    private IReadOnlyDictionary<string, string> _active = new Dictionary<string, string>();
    private IReadOnlyDictionary<string, string>? _fetched;
    private DateTime _lastFetch = DateTime.MinValue;

    /// <summary>
    /// Fetches unless the last fetch is younger than <paramref name="cacheExpirationInSeconds" />.
    /// </summary>
    public async Task FetchAsync(long cacheExpirationInSeconds)
    {
        if (DateTime.UtcNow - _lastFetch < TimeSpan.FromSeconds(cacheExpirationInSeconds))
            return;

        _fetched = await ReadAsync();
        _lastFetch = DateTime.UtcNow;
    }

    public Task ActivateAsync()
    {
        if (_fetched is not null)
        {
            _active = _fetched;
            _fetched = null;
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// The active value, or an empty string for an unknown key.
    /// </summary>
    public string GetString(string key) => _active.TryGetValue(key, out var value) ? value : string.Empty;

    public Task<string> GetInstallationId()
    {
        if (!File.Exists(InstallationFile))
        {
            File.WriteAllText(InstallationFile, Guid.NewGuid().ToString("N"));
        }

        return Task.FromResult(File.ReadAllText(InstallationFile).Trim());
    }

    private static async Task<IReadOnlyDictionary<string, string>> ReadAsync()
    {
        var backend = Environment.GetEnvironmentVariable("RENVERIO_BACKEND_URL");
        if (!string.IsNullOrWhiteSpace(backend))
        {
            using var client = new HttpClient { BaseAddress = new Uri(backend) };
            using var answer = JsonDocument.Parse(await client.GetStringAsync("/remoteconfig/v1/fetch"));
            return ToValues(answer.RootElement.GetProperty("entries"));
        }

        if (!File.Exists(ValuesFile))
            return new Dictionary<string, string>();

        using var document = JsonDocument.Parse(File.ReadAllText(ValuesFile));
        return ToValues(document.RootElement);
    }

    private static IReadOnlyDictionary<string, string> ToValues(JsonElement values)
    {
        return values.EnumerateObject().ToDictionary(
            property => property.Name,
            property => property.Value.ValueKind == JsonValueKind.String ? property.Value.GetString()! : property.Value.GetRawText());
    }
}
