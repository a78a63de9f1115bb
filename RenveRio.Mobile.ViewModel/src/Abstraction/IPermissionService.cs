using static Microsoft.Maui.ApplicationModel.Permissions;

namespace RenveRio.Mobile.ViewModel.Abstraction;

/// <summary>
/// Checks device permissions and asks for them.
/// </summary>
public interface IPermissionService
{
    /// <summary>
    /// The status of permission <typeparamref name="T"/>; when it is not granted and
    /// <paramref name="shouldShowRequest"/> is set, the user is asked first.
    /// </summary>
    Task<PermissionStatus> CheckAndRequestPermissionAsync<T>(bool shouldShowRequest) where T : BasePermission, new();
}
