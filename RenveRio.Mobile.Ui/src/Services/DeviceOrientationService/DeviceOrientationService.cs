/*
 * Locks the screen orientation of the app's MainActivity, unlocks it, or pins it to portrait by
 * setting RequestedOrientation. The activity is resolved once, in the constructor. If neither the
 * given context nor the current platform activity is a MainActivity, every method does nothing and
 * rotation is reported as enabled.
 */
using Android.Content;
using Android.Content.PM;
using Microsoft.Maui.ApplicationModel;
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.Ui.Services.DeviceOrientationService;

public class DeviceOrientationService : IDeviceOrientationService
{
    private readonly MainActivity _mainActivity;

    public DeviceOrientationService(Context context)
    {
        // The injected context is tried first. The current activity is the fallback, and if it
        // fails too the field stays null.
        _mainActivity = context as MainActivity;
        
        if (_mainActivity is null)
        {
            var currentActivity = Platform.CurrentActivity;
            if (currentActivity is not MainActivity androidMainActivity)
                return;

            _mainActivity = androidMainActivity;
        }
    }

    public void DisableRotation()
    {
        if (_mainActivity is not null)
            _mainActivity.RequestedOrientation = ScreenOrientation.Locked;
    }

    public void EnableRotation()
    {
        if (_mainActivity is not null)
            _mainActivity.RequestedOrientation = ScreenOrientation.Sensor;
    }


    public bool IsRotationEnabled()
    {
        // Locked and Portrait both count as disabled. Any other requested value, including Sensor,
        // counts as enabled.
        return _mainActivity is null ||
               (_mainActivity.RequestedOrientation != ScreenOrientation.Locked &&
                _mainActivity.RequestedOrientation != ScreenOrientation.Portrait);
    }

    public void FixOrientationToPortrait()
    {
        if (_mainActivity is not null)
            _mainActivity.RequestedOrientation = ScreenOrientation.Portrait;
    }
}
