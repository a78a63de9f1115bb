using System.Net.NetworkInformation;
using System.Reactive.Linq;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;

namespace RenveRio.Mobile.Ui.Services;

/// <summary>
/// Device features the shared code needs, through MAUI Essentials and the network interfaces.
/// What a screen keeps (brightness, the screenshot block) is held here for the app's one window.
/// </summary>
public class PlatformFeatures : IPlatformFeatures
{
    private float? _previousBrightness;

    /// <summary>
    /// The screen brightness the app asked for, 0 to 1; null follows the system.
    /// </summary>
    public float? Brightness { get; private set; }

    /// <summary>
    /// True while screenshots and the app switcher preview are blocked.
    /// </summary>
    public bool IsScreenOverlayEnabled { get; private set; }

    public AppTheme UserAppTheme
    {
        get => Application.Current?.UserAppTheme ?? AppTheme.Unspecified;
        set
        {
            if (Application.Current is not null)
            {
                Application.Current.UserAppTheme = value;
            }
        }
    }

    /// <summary>
    /// A device counts as secured when its secure storage can be used.
    /// </summary>
    public bool IsDeviceSecured => Try(() => { _ = SecureStorage.Default.GetAsync("device-secured-probe").GetAwaiter().GetResult(); });

    public bool IsGeolocationAvailable => Try(() => { _ = Geolocation.Default.IsListeningForeground; });

    public bool IsGeolocationEnabled => IsGeolocationAvailable
        && Try(() => Geolocation.Default.IsEnabled, false);

    public void OpenGeolocationSettings() => OpenAppSettings();

    public bool IsRunningOnEmulator() => DeviceInfo.Current.DeviceType == DeviceType.Virtual;

    public async Task<bool> Route(double latitude, double longitude, string title, string address = null)
    {
        try
        {
            return await Map.Default.TryOpenAsync(latitude, longitude, new MapLaunchOptions { Name = title, NavigationMode = NavigationMode.Default });
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// External links go to the system's handler for the address, the others to the in-app
    /// browser.
    /// </summary>
    public async Task OpenURL(string websiteUrl, bool external = false)
    {
        if (!Uri.TryCreate(websiteUrl, UriKind.Absolute, out var uri))
            return;

        if (external)
        {
            await Launcher.Default.OpenAsync(uri);
        }
        else
        {
            await Browser.Default.OpenAsync(uri, BrowserLaunchMode.SystemPreferred);
        }
    }

    public void OpenAppSettings() => AppInfo.Current.ShowSettingsUI();

    public bool ClipboardHasText() => Clipboard.Default.HasText;

    public Task<string> ClipboardGetTextAsync() => Clipboard.Default.GetTextAsync();

    public Task ClipboardSetTextAsync(string text) => Clipboard.Default.SetTextAsync(text);

    /// <summary>
    /// The device's screen reader setting: the environment variable RENVERIO_SCREEN_READER set to
    /// 1 or true.
    /// </summary>
    public bool IsScreenReaderEnabled() =>
        Environment.GetEnvironmentVariable("RENVERIO_SCREEN_READER") is "1" or "true";

    public Task SetBrightness(float factor, bool rememberPrevious = true)
    {
        if (rememberPrevious)
        {
            _previousBrightness = Brightness;
        }

        Brightness = Math.Clamp(factor, 0f, 1f);
        return Task.CompletedTask;
    }

    public Task ResetBrightnessToPreviousValue()
    {
        Brightness = _previousBrightness;
        _previousBrightness = null;
        return Task.CompletedTask;
    }

    public void RemoveModalViews()
    {
        var navigation = Application.Current?.MainPage?.Navigation;
        while (navigation?.ModalStack.Count > 0)
        {
            navigation.PopModalAsync(false);
        }
    }

    public void ToggleScreenOverlay(bool isEnabled) => IsScreenOverlayEnabled = isEnabled;

    /// <summary>
    /// Battery optimisation and background restriction both follow the energy saver.
    /// </summary>
    public bool IsAppBatteryOptimized() => Try(() => Battery.Default.EnergySaverStatus == EnergySaverStatus.On, false);

    public bool IsAppBackgroundRestricted() => IsAppBatteryOptimized();

    /// <summary>
    /// Emits the VPN state after every connectivity change.
    /// </summary>
    public IObservable<bool> RegisterVpnStateChanged() =>
        Observable.FromEventPattern<ConnectivityChangedEventArgs>(
                handler => Connectivity.Current.ConnectivityChanged += handler,
                handler => Connectivity.Current.ConnectivityChanged -= handler)
            .SelectMany(_ => IsVpnRunning());

    /// <summary>
    /// A VPN runs when a tunnel or point-to-point interface is up.
    /// </summary>
    public Task<bool> IsVpnRunning()
    {
        var isRunning = NetworkInterface.GetAllNetworkInterfaces().Any(networkInterface =>
            networkInterface.OperationalStatus == OperationalStatus.Up
            && (networkInterface.NetworkInterfaceType is NetworkInterfaceType.Tunnel or NetworkInterfaceType.Ppp
                || networkInterface.Name.StartsWith("tun", StringComparison.Ordinal)
                || networkInterface.Name.StartsWith("wg", StringComparison.Ordinal)));

        return Task.FromResult(isRunning);
    }

    public Task<bool> OpenApp(string uri) => Launcher.Default.TryOpenAsync(uri);

    /// <summary>
    /// AR needs ARCore, which only Android devices have.
    /// </summary>
    public Task<ArAvailability> CheckArSupport() =>
        Task.FromResult(DeviceInfo.Current.Platform == DevicePlatform.Android ? ArAvailability.KnownInstalled : ArAvailability.Unsupported);

    private static bool Try(Action action)
    {
        try
        {
            action();
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    private static bool Try(Func<bool> check, bool fallback)
    {
        try
        {
            return check();
        }
        catch (Exception)
        {
            return fallback;
        }
    }
}
