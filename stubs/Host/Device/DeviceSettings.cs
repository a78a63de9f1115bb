// Host/device stand-in: the settings of the stand-in device, read from the environment.
using System.Globalization;

namespace RenveRio.Host.Device;

/// <summary>
/// What the stand-in device is: where it keeps its state, where it stands, whether it is online.
/// </summary>
public sealed class DeviceSettings
{
    /// <summary>
    /// The folder that holds the device's state (preferences, secure storage, app data), so that a second
    /// start is not a first launch. RENVERIO_DEVICE_DIR, default ./.device.
    /// </summary>
    public string Folder { get; init; } = Path.GetFullPath(".device");

    /// <summary>
    /// The device's position. RENVERIO_DEVICE_LOCATION as "latitude,longitude", default Bern.
    /// </summary>
    public Location Location { get; init; } = new(46.9480, 7.4474);

    /// <summary>
    /// Whether the device has a network connection. RENVERIO_DEVICE_OFFLINE=1 takes it away.
    /// </summary>
    public bool Online { get; init; } = true;

    /// <summary>
    /// The Android version the device reports. RENVERIO_DEVICE_OS_VERSION, default 14.
    /// </summary>
    public string OsVersion { get; init; } = "14";

    /// <summary>
    /// The installed app's version and build; by default the version of the app assembly.
    /// RENVERIO_APP_VERSION and RENVERIO_APP_BUILD.
    /// </summary>
    public string? AppVersion { get; init; }

    public string? AppBuild { get; init; }

    /// <summary>
    /// The permissions the person refuses at the prompt, comma separated (e.g. "location,camera,notifications");
    /// the others are allowed. RENVERIO_DEVICE_REFUSED_PERMISSIONS.
    /// </summary>
    public string RefusedPermissions { get; init; } = string.Empty;

    public static DeviceSettings FromEnvironment()
    {
        var defaults = new DeviceSettings();
        var location = Environment.GetEnvironmentVariable("RENVERIO_DEVICE_LOCATION");
        return new DeviceSettings
        {
            Folder = Path.GetFullPath(Environment.GetEnvironmentVariable("RENVERIO_DEVICE_DIR") is { Length: > 0 } dir ? dir : defaults.Folder),
            Location = string.IsNullOrWhiteSpace(location) ? defaults.Location : ParseLocation(location),
            Online = Environment.GetEnvironmentVariable("RENVERIO_DEVICE_OFFLINE") is not ("1" or "true"),
            OsVersion = Environment.GetEnvironmentVariable("RENVERIO_DEVICE_OS_VERSION") is { Length: > 0 } os ? os : defaults.OsVersion,
            AppVersion = Environment.GetEnvironmentVariable("RENVERIO_APP_VERSION") is { Length: > 0 } version ? version : null,
            AppBuild = Environment.GetEnvironmentVariable("RENVERIO_APP_BUILD") is { Length: > 0 } build ? build : null,
            RefusedPermissions = Environment.GetEnvironmentVariable("RENVERIO_DEVICE_REFUSED_PERMISSIONS") ?? defaults.RefusedPermissions,
        };
    }

    private static Location ParseLocation(string text)
    {
        var parts = text.Split(',');
        if (parts.Length != 2
            || !double.TryParse(parts[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var latitude)
            || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var longitude))
        {
            throw new FormatException($"RENVERIO_DEVICE_LOCATION must be \"latitude,longitude\", not \"{text}\".");
        }
        return new Location(latitude, longitude);
    }
}
