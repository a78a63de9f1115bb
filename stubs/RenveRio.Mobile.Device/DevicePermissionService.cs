// Device stand-in for the platform's runtime permissions (MAUI's Permissions classes have no
// implementation off the platforms): the device keeps one status per permission in its
// preferences, so a permission granted on a first start is still granted on the next one.
using Microsoft.Maui.ApplicationModel;
using RenveRio.Mobile.ViewModel.Abstraction;
using static Microsoft.Maui.ApplicationModel.Permissions;

namespace RenveRio.Mobile.Device;

public class DevicePermissionService : IPermissionService
{
    private const string SharedName = "device.permissions";

    private readonly IPreferences _preferences;

    public DevicePermissionService(IPreferences preferences)
    {
        _preferences = preferences;
    }

    /// <summary>
    /// A permission never asked for is denied, as Android reports it. Asking shows the device's
    /// permission prompt, which the person on this device answers with "allow", or with "deny" for a
    /// permission that RENVERIO_DEVICE_REFUSED_PERMISSIONS names (comma separated; a name refuses each
    /// permission whose type name contains it, so "location" refuses LocationWhenInUse); the answer is
    /// kept. A refused permission is denied even where an earlier start allowed it, as after the person
    /// took it back in the system settings.
    /// </summary>
    public Task<PermissionStatus> CheckAndRequestPermissionAsync<T>(bool shouldShowRequest) where T : BasePermission, new()
    {
        var name = typeof(T).Name;
        var refused = (Environment.GetEnvironmentVariable("RENVERIO_DEVICE_REFUSED_PERMISSIONS") ?? string.Empty)
            .Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .Any(refusal => name.Contains(refusal, StringComparison.OrdinalIgnoreCase));
        var status = Enum.TryParse<PermissionStatus>(_preferences.Get(name, string.Empty, SharedName), out var stored)
            ? stored
            : PermissionStatus.Denied;

        if (refused || (status != PermissionStatus.Granted && shouldShowRequest))
        {
            status = refused ? PermissionStatus.Denied : PermissionStatus.Granted;
            _preferences.Set(name, status.ToString(), SharedName);
            if (shouldShowRequest)
            {
                Console.WriteLine($"[permission] {name}: {status}");
            }
        }

        return Task.FromResult(status);
    }
}
