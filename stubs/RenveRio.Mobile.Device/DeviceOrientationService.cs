// Device stand-in for the Android layer's orientation service: holds the rotation lock of the
// one screen in memory.
using RenveRio.Mobile.ViewModel.Abstraction;

namespace RenveRio.Mobile.Device;

public class DeviceOrientationService : IDeviceOrientationService
{
    /// <summary>
    /// The screen's orientation request: null follows the sensor, otherwise it is pinned.
    /// </summary>
    public DisplayOrientation? PinnedOrientation { get; private set; }

    public void DisableRotation() => PinnedOrientation ??= DisplayOrientation.Portrait;

    public void EnableRotation() => PinnedOrientation = null;

    public bool IsRotationEnabled() => PinnedOrientation is null;

    public void FixOrientationToPortrait() => PinnedOrientation = DisplayOrientation.Portrait;
}
