/*
 * Checks a platform permission of type T and, only when it is not yet granted and the caller
 * allows prompting, asks the user, returning whichever status came last.
 */
using Microsoft.Maui.ApplicationModel;
using static Microsoft.Maui.ApplicationModel.Permissions;
using RenveRio.Mobile.ViewModel.Abstraction;


namespace RenveRio.Mobile.ViewModel.Services
{
    public class PermissionService : IPermissionService
    {
        public async Task<PermissionStatus> CheckAndRequestPermissionAsync<T>(bool shouldShowRequest) where T : BasePermission, new()
        {
            var permission = new T();

            var status = await permission.CheckStatusAsync();

            if (status != PermissionStatus.Granted && shouldShowRequest)
            {
                status = await permission.RequestAsync();
            }

            return status;
        }
    }
}
