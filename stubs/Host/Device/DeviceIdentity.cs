// Host/device stand-in: what the stand-in phone says about the installed app, itself, its screen, its
// battery and its file system (Essentials AppInfo, DeviceInfo, DeviceDisplay, Battery, FileSystem).
using System.Reflection;
using Microsoft.Maui.ApplicationModel;

namespace RenveRio.Host.Device;

/// <summary>
/// The installed app as the device knows it: name and version of the app assembly.
/// </summary>
public sealed class DeviceAppInfo : IAppInfo
{
    public DeviceAppInfo(Assembly app, DeviceSettings settings)
    {
        var name = app.GetName();
        PackageName = name.Name!.ToLowerInvariant();
        Name = app.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? name.Name!;
        var version = name.Version ?? new Version(1, 0);
        VersionString = settings.AppVersion ?? $"{version.Major}.{version.Minor}.{Math.Max(version.Build, 0)}";
        BuildString = settings.AppBuild ?? Math.Max(version.Revision, 1).ToString();
        Version = Version.TryParse(VersionString, out var parsed) ? parsed : version;
    }

    public string PackageName { get; }

    public string Name { get; }

    public string VersionString { get; }

    public Version Version { get; }

    public string BuildString { get; }

    /// <summary>
    /// Always Light in this stub, whereas MAUI reports the system's current theme.
    /// </summary>
    public AppTheme RequestedTheme => AppTheme.Light;

    public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;

    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;

    /// <summary>
    /// Only prints a line here, whereas MAUI opens the system settings page of the app.
    /// </summary>
    public void ShowSettingsUI() => DeviceOutput.Write("settings", $"app settings of {PackageName}");
}

/// <summary>
/// The phone itself: an Android phone named after the machine it runs on.
/// </summary>
public sealed class DeviceDeviceInfo : IDeviceInfo
{
    public DeviceDeviceInfo(DeviceSettings settings)
    {
        VersionString = settings.OsVersion;
        Version = Version.TryParse(settings.OsVersion.Contains('.') ? settings.OsVersion : settings.OsVersion + ".0", out var version)
            ? version
            : new Version(0, 0);
    }

    public string Model => "Host " + System.Runtime.InteropServices.RuntimeInformation.OSArchitecture;

    public string Manufacturer => "Host";

    public string Name => Environment.MachineName;

    public string VersionString { get; }

    public Version Version { get; }

    public DevicePlatform Platform => DevicePlatform.Android;

    public DeviceIdiom Idiom => DeviceIdiom.Phone;

    public DeviceType DeviceType => DeviceType.Physical;
}

/// <summary>
/// The phone's screen: a portrait 1080x2400 display at density 2.75.
/// </summary>
public sealed class DeviceDisplayStandIn : IDeviceDisplay
{
    private bool _keepScreenOn;

    public bool KeepScreenOn
    {
        get => _keepScreenOn;
        set
        {
            if (_keepScreenOn != value)
            {
                _keepScreenOn = value;
                DeviceOutput.Write("screen", value ? "kept on" : "may turn off");
            }
        }
    }

    /// <summary>
    /// A fixed display in this stub, unlike MAUI, which reads the real screen's size, density and
    /// orientation.
    /// </summary>
    public DisplayInfo MainDisplayInfo { get; } = new(1080, 2400, 2.75, DisplayOrientation.Portrait, DisplayRotation.Rotation0, 60);

    /// <summary>
    /// Never raised in this stub, since the display never changes.
    /// </summary>
    public event EventHandler<DisplayInfoChangedEventArgs>? MainDisplayInfoChanged;
}

/// <summary>
/// The phone's battery, read from the machine's power supply where it has one, else a full battery on AC.
/// </summary>
public sealed class DeviceBattery : IBattery
{
    private const string PowerSupplies = "/sys/class/power_supply";

    public double ChargeLevel => ReadBattery("capacity") is { } capacity && double.TryParse(capacity, out var level) ? level / 100 : 1.0;

    public BatteryState State => ReadBattery("status") switch
    {
        null => BatteryState.NotPresent,
        "Charging" => BatteryState.Charging,
        "Discharging" => BatteryState.Discharging,
        "Full" => BatteryState.Full,
        "Not charging" => BatteryState.NotCharging,
        _ => BatteryState.Unknown,
    };

    /// <summary>
    /// Reports AC for every state but discharging, including when no battery is present; MAUI can
    /// also report USB or wireless charging.
    /// </summary>
    public BatteryPowerSource PowerSource => State == BatteryState.Discharging ? BatteryPowerSource.Battery : BatteryPowerSource.AC;

    /// <summary>
    /// Always Off here, unlike MAUI, which reads the system's energy saver setting.
    /// </summary>
    public EnergySaverStatus EnergySaverStatus => EnergySaverStatus.Off;

    public event EventHandler<BatteryInfoChangedEventArgs>? BatteryInfoChanged;

    public event EventHandler<EnergySaverStatusChangedEventArgs>? EnergySaverStatusChanged;

    private static string? ReadBattery(string file)
    {
        if (!Directory.Exists(PowerSupplies))
        {
            return null;
        }
        foreach (var supply in Directory.GetDirectories(PowerSupplies))
        {
            var type = Path.Combine(supply, "type");
            var path = Path.Combine(supply, file);
            if (File.Exists(type) && File.ReadAllText(type).Trim() == "Battery" && File.Exists(path))
            {
                return File.ReadAllText(path).Trim();
            }
        }
        return null;
    }
}

/// <summary>
/// The app's folders inside the device folder; the app package's files are those shipped beside the app
/// assembly under Resources/Raw.
/// </summary>
public sealed class DeviceFileSystem : IFileSystem
{
    private readonly string _packageFolder;

    public DeviceFileSystem(string deviceFolder, string packageFolder)
    {
        AppDataDirectory = Directory.CreateDirectory(Path.Combine(deviceFolder, "files")).FullName;
        CacheDirectory = Directory.CreateDirectory(Path.Combine(deviceFolder, "cache")).FullName;
        _packageFolder = packageFolder;
    }

    public string CacheDirectory { get; }

    public string AppDataDirectory { get; }

    public Task<Stream> OpenAppPackageFileAsync(string filename) =>
        Task.FromResult<Stream>(File.OpenRead(PackagePath(filename)));

    public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(PackagePath(filename)));

    private string PackagePath(string filename)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(filename);
        var path = Path.GetFullPath(Path.Combine(_packageFolder, filename.Replace('\\', '/')));
        if (!path.StartsWith(Path.GetFullPath(_packageFolder), StringComparison.Ordinal))
        {
            throw new ArgumentException($"{filename} is outside the app package.", nameof(filename));
        }
        return path;
    }
}
