using Microsoft.Maui.ApplicationModel;
using RenveRio.Mobile.Business.Common;

namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// Device and OS features behind one interface, so business code does not touch platform APIs
/// directly.
/// </summary>
public interface IPlatformFeatures
{
    AppTheme UserAppTheme { get; set; }

    bool IsDeviceSecured { get; }

    bool IsGeolocationAvailable { get; }
    bool IsGeolocationEnabled { get; }

    void OpenGeolocationSettings();

    /// <summary>
    /// Check if we're running on an emulator
    /// </summary>
    /// <returns></returns>
    bool IsRunningOnEmulator();

    /// <summary>
    /// navigate user to route based on given coordinates
    /// </summary>
    /// <param name="latitude"></param>
    /// <param name="longitude"></param>
    /// <param name="title"></param>
    /// <param name="address"></param>
    Task<bool> Route(double latitude, double longitude, string title, string address = null);

    /// <summary>
    /// Passing true for external opens the URL outside the app.
    /// </summary>
    Task OpenURL(string websiteUrl, bool external = false);
    public void OpenAppSettings();
    bool ClipboardHasText();
    public Task<string> ClipboardGetTextAsync();
    public Task ClipboardSetTextAsync(string text);

    /// <summary>
    /// Gets if the platform has a screen reader enabled
    /// </summary>
    /// <returns></returns>
    bool IsScreenReaderEnabled();

    /// <summary>
    /// Set the brightness for the current platform
    /// </summary>
    /// <param name="factor"></param>
    /// <param name="rememberPrevious"></param>
    /// <returns></returns>
    Task SetBrightness(float factor, bool rememberPrevious = true);

    /// <summary>
    /// Reset the brightness to the previous set value 
    /// </summary>
    /// <returns></returns>
    Task ResetBrightnessToPreviousValue();

    ///<summary>
    /// Removes existing modal views (Popups, Dialogs, ...)
    /// </summary> 
    void RemoveModalViews();

    void ToggleScreenOverlay(bool isEnabled);
    bool IsAppBatteryOptimized();
    bool IsAppBackgroundRestricted();
    /// <summary>
    /// Emits whenever the VPN state changes; IsVpnRunning gives the current state once.
    /// </summary>
    IObservable<bool> RegisterVpnStateChanged();
    Task<bool> IsVpnRunning();
    Task<bool> OpenApp(string uri);
    Task<ArAvailability> CheckArSupport();
}
