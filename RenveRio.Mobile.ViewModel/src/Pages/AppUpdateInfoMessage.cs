/*
 * Bundles a migration response with an asynchronous callback; the update-info view model orders
 * the response's steps into pages and awaits the callback when it is dismissed.
 */
using RenveRio.Mobile.Business.Services.Hub.Dto.Migration;

namespace RenveRio.Mobile.ViewModel.Pages;

public class AppUpdateInfoMessage
{
    public AppUpdateInfoMessage(MigrationResponse migrationResponse, Func<Task> onCompleteAction)
    {
        MigrationResponse = migrationResponse;
        OnCompleteAction = onCompleteAction;
    }

    public MigrationResponse MigrationResponse { get; set; }

    public Func<Task> OnCompleteAction { get; set; }
}
