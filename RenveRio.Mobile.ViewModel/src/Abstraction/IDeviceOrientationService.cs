namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// Locks and unlocks the screen rotation.
/// </summary>
public interface IDeviceOrientationService
{
    void DisableRotation();

    void EnableRotation();

    bool IsRotationEnabled();

    void FixOrientationToPortrait();
}
