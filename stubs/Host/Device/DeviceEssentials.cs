// Host/device stand-in: puts the stand-in device behind MAUI Essentials. Essentials' static entry points
// (Preferences.Default, AppInfo.Current...) throw on plain net10.0 and their setters are internal, so they
// are set by reflection, before the app first touches them.
using System.Reflection;
using Microsoft.Maui.Accessibility;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Authentication;
using Microsoft.Maui.Devices.Sensors;

namespace RenveRio.Host.Device;

/// <summary>
/// The stand-in device, installed as MAUI Essentials' implementations.
/// </summary>
public sealed class DeviceEssentials
{
    private DeviceEssentials(DeviceSettings settings, Assembly app)
    {
        Settings = settings;
        Directory.CreateDirectory(settings.Folder);
        Store = new DeviceStore(Path.Combine(settings.Folder, "device.json"));
        Preferences = new DevicePreferences(Store);
        SecureStorage = new DeviceSecureStorage(Path.Combine(settings.Folder, "secure-storage.json"));
        AppInfo = new DeviceAppInfo(app, settings);
        DeviceInfo = new DeviceDeviceInfo(settings);
        WebAuthenticator = new DeviceWebAuthenticator();
        AppActions = new DeviceAppActions(Store);
    }

    public DeviceSettings Settings { get; }

    public DeviceStore Store { get; }

    public DevicePreferences Preferences { get; }

    public DeviceSecureStorage SecureStorage { get; }

    public DeviceAppInfo AppInfo { get; }

    public DeviceDeviceInfo DeviceInfo { get; }

    public DeviceWebAuthenticator WebAuthenticator { get; }

    public DeviceAppActions AppActions { get; }

    /// <summary>
    /// Makes the stand-in device the one that Essentials (and so the app) uses. <paramref name="app"/> is the
    /// app assembly: its name and version are the installed app's, and its own web authenticator, if it
    /// has one, gets the device's browser.
    /// </summary>
    public static DeviceEssentials Install(DeviceSettings settings, Assembly app)
    {
        var device = new DeviceEssentials(settings, app);
        // The app's other device stand-ins find the same folder and the same answers to the permission prompts.
        Environment.SetEnvironmentVariable("RENVERIO_DEVICE_DIR", settings.Folder);
        Environment.SetEnvironmentVariable("RENVERIO_DEVICE_REFUSED_PERMISSIONS", settings.RefusedPermissions);
        var vibration = new DeviceVibration();
        // Preferences and AppInfo first: VersionTracking's own implementation reads both when first touched.
        Set(typeof(Microsoft.Maui.Storage.Preferences), device.Preferences);
        Set(typeof(Microsoft.Maui.ApplicationModel.AppInfo), device.AppInfo);
        Set(typeof(Microsoft.Maui.Storage.SecureStorage), device.SecureStorage);
        Set(typeof(Microsoft.Maui.Devices.DeviceInfo), device.DeviceInfo);
        Set(typeof(Microsoft.Maui.Devices.DeviceDisplay), new DeviceDisplayStandIn());
        Set(typeof(Microsoft.Maui.Devices.Battery), new DeviceBattery());
        Set(typeof(Microsoft.Maui.Storage.FileSystem), new DeviceFileSystem(settings.Folder, Path.Combine(Path.GetDirectoryName(app.Location)!, "Resources", "Raw")));
        Set(typeof(Microsoft.Maui.Networking.Connectivity), new DeviceConnectivity(settings));
        Set(typeof(Microsoft.Maui.ApplicationModel.Browser), new DeviceBrowser());
        Set(typeof(Microsoft.Maui.ApplicationModel.Launcher), new DeviceLauncher());
        Set(typeof(Microsoft.Maui.ApplicationModel.Map), new DeviceMap());
        Set(typeof(Microsoft.Maui.ApplicationModel.AppActions), device.AppActions);
        Set(typeof(Share), new DeviceShare());
        Set(typeof(Email), new DeviceEmail());
        Set(typeof(PhoneDialer), new DevicePhoneDialer());
        Set(typeof(Clipboard), new DeviceClipboard());
        Set(typeof(Vibration), vibration);
        Set(typeof(HapticFeedback), vibration);
        Set(typeof(SemanticScreenReader), new DeviceScreenReader());
        Set(typeof(Geolocation), new DeviceGeolocation(settings, device.Preferences));
        Set(typeof(Microsoft.Maui.Authentication.WebAuthenticator), device.WebAuthenticator);
        Set(typeof(Microsoft.Maui.Media.MediaPicker), new DeviceMediaPicker(settings.Folder));
        Set(typeof(Microsoft.Maui.Storage.FilePicker), new DeviceFilePicker(settings.Folder));
        // MAUI's own version tracking, now over the device's preferences and app info (made anew, so that a
        // second start in one process reads the folder's versions).
        Set(typeof(Microsoft.Maui.ApplicationModel.VersionTracking), null!);
        Microsoft.Maui.ApplicationModel.VersionTracking.Track();
        SetAppWebAuthenticator(app, device.WebAuthenticator);
        return device;
    }

    /// <summary>
    /// Calls the Essentials class's internal SetDefault or SetCurrent with the stand-in, or, where it has
    /// neither, sets the field behind its Default.
    /// </summary>
    private static void Set(Type essentials, object implementation)
    {
        const BindingFlags statics = BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
        if ((essentials.GetMethod("SetDefault", statics) ?? essentials.GetMethod("SetCurrent", statics)) is { } setter)
        {
            setter.Invoke(null, [implementation]);
            return;
        }
        var field = essentials.GetField("defaultImplementation", statics) ?? essentials.GetField("currentImplementation", statics)
                    ?? throw new MissingMethodException(essentials.FullName, "SetDefault");
        field.SetValue(null, implementation);
    }

    /// <summary>
    /// Where the app brings its own WebAuthenticator class (for its Android callback), its Default gets the
    /// device's browser too.
    /// </summary>
    private static void SetAppWebAuthenticator(Assembly app, DeviceWebAuthenticator device)
    {
        Type[] types;
        try
        {
            types = app.GetTypes();
        }
        catch (ReflectionTypeLoadException e)
        {
            types = e.Types.OfType<Type>().ToArray();
        }
        var type = types.FirstOrDefault(t => t.Name == "WebAuthenticator" && t.IsClass);
        var contract = types.FirstOrDefault(t => t.Name == "IWebAuthenticator" && t.IsInterface);
        if (type == null || contract == null)
        {
            return;
        }
        const BindingFlags statics = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        var bridge = WebAuthenticatorBridge.Create(contract, device);
        if (type.GetMethod("SetDefault", statics) is { } setDefault)
        {
            setDefault.Invoke(null, [bridge]);
        }
        else if (type.GetProperty("Default", statics) is { SetMethod: { } setter } && setter.GetParameters()[0].ParameterType.IsInstanceOfType(bridge))
        {
            setter.Invoke(null, [bridge]);
        }
        else if (type.GetFields(statics).FirstOrDefault(f => f.FieldType.IsInstanceOfType(bridge) && !f.IsInitOnly) is { } field)
        {
            field.SetValue(null, bridge);
        }
    }
}
