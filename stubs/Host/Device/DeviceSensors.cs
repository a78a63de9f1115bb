// Host/device stand-in: the phone's network state, position, vibration motor, screen reader and home
// screen shortcuts.
using System.Net.NetworkInformation;
using System.Text.Json;
using Microsoft.Maui.Accessibility;
using Microsoft.Maui.Devices.Sensors;

namespace RenveRio.Host.Device;

/// <summary>
/// Network state: online (Wi-Fi) unless the settings take the network away or the machine has no
/// interface up.
/// </summary>
public sealed class DeviceConnectivity : IConnectivity
{
    private readonly bool _online;

    public DeviceConnectivity(DeviceSettings settings)
    {
        _online = settings.Online;
    }

    public IEnumerable<ConnectionProfile> ConnectionProfiles =>
        NetworkAccess == NetworkAccess.Internet ? [ConnectionProfile.WiFi] : [];

    public NetworkAccess NetworkAccess => _online && NetworkInterface.GetIsNetworkAvailable() ? NetworkAccess.Internet : NetworkAccess.None;

    public event EventHandler<ConnectivityChangedEventArgs>? ConnectivityChanged;
}

/// <summary>
/// Position: the device stands where its settings put it, and tells the app only once the location
/// permission is granted (the device's permission stand-in keeps the statuses in its preferences).
/// </summary>
public sealed class DeviceGeolocation : IGeolocation
{
    private readonly Location _position;
    private readonly IPreferences _preferences;

    public DeviceGeolocation(DeviceSettings settings, IPreferences preferences)
    {
        _position = settings.Location;
        _preferences = preferences;
    }

    public bool IsListeningForeground { get; private set; }

    public bool IsEnabled => true;

    public event EventHandler<GeolocationLocationChangedEventArgs>? LocationChanged;

    public event EventHandler<GeolocationListeningFailedEventArgs>? ListeningFailed;

    public Task<Location?> GetLastKnownLocationAsync() => Task.FromResult<Location?>(Fix());

    public Task<Location?> GetLocationAsync(GeolocationRequest request, CancellationToken cancelToken)
    {
        cancelToken.ThrowIfCancellationRequested();
        return Task.FromResult<Location?>(Fix());
    }

    public Task<bool> StartListeningForegroundAsync(GeolocationListeningRequest request)
    {
        ArgumentNullException.ThrowIfNull(request);
        if (IsListeningForeground)
        {
            throw new InvalidOperationException("The device is already listening to location changes.");
        }
        var fix = Fix();
        IsListeningForeground = true;
        LocationChanged?.Invoke(this, new GeolocationLocationChangedEventArgs(fix));
        return Task.FromResult(true);
    }

    public void StopListeningForeground() => IsListeningForeground = false;

    /// <summary>
    /// As Essentials does on Android: without the location permission, asking for a position throws.
    /// </summary>
    private Location Fix()
    {
        if (!new[] { "LocationWhenInUse", "LocationAlways" }.Any(permission => _preferences.Get(permission, "", "device.permissions") == nameof(PermissionStatus.Granted)))
        {
            throw new PermissionException("LocationWhenInUse permission was not granted: Denied");
        }
        return new(_position.Latitude, _position.Longitude, DateTimeOffset.UtcNow) { Accuracy = 10 };
    }
}

/// <summary>
/// The vibration motor and haptic feedback: each buzz is printed.
/// </summary>
public sealed class DeviceVibration : IVibration, IHapticFeedback
{
    public bool IsSupported => true;

    public void Vibrate() => Vibrate(TimeSpan.FromMilliseconds(500));

    public void Vibrate(TimeSpan duration) => DeviceOutput.Write("vibration", $"{duration.TotalMilliseconds:0} ms");

    public void Cancel() => DeviceOutput.Write("vibration", "cancelled");

    public void Perform(HapticFeedbackType type) => DeviceOutput.Write("haptic", type.ToString());
}

/// <summary>
/// The screen reader: speaks (prints) what the app announces.
/// </summary>
public sealed class DeviceScreenReader : ISemanticScreenReader
{
    public void Announce(string text) => DeviceOutput.Write("screen-reader", text);
}

/// <summary>
/// Home screen shortcuts of the app, kept in the device folder.
/// </summary>
public sealed class DeviceAppActions : IAppActions
{
    private const string Group = "app-actions";
    private readonly DeviceStore _store;

    public DeviceAppActions(DeviceStore store)
    {
        _store = store;
    }

    public bool IsSupported => true;

    public event EventHandler<AppActionEventArgs>? AppActionActivated;

    public Task<IEnumerable<AppAction>> GetAsync() =>
        Task.FromResult<IEnumerable<AppAction>>(_store.TryGet(Group, "actions", out var json)
            ? JsonSerializer.Deserialize<List<StoredAction>>(json)!.Select(a => new AppAction(a.Id, a.Title, a.Subtitle, a.Icon)).ToList()
            : []);

    public Task SetAsync(IEnumerable<AppAction> actions)
    {
        var stored = actions.Select(a => new StoredAction(a.Id, a.Title, a.Subtitle, IconOf(a))).ToList();
        _store.Set(Group, "actions", JsonSerializer.Serialize(stored));
        return Task.CompletedTask;
    }

    /// <summary>
    /// The icon name, which Essentials keeps internal to the platforms' shortcut code.
    /// </summary>
    private static string? IconOf(AppAction action) =>
        (string?)typeof(AppAction).GetProperty("Icon", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.GetValue(action);

    private sealed record StoredAction(string Id, string Title, string? Subtitle, string? Icon);
}
