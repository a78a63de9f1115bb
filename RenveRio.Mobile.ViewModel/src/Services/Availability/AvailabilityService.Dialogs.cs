/*
 * The camera and location dialogs both pass their title and message translation keys to one shared
 * helper, which shows a two-button alert and opens the settings only if the user picks the
 * settings button.
 */
namespace RenveRio.Mobile.ViewModel.Services.Availability;

/// <summary>
/// Dialogs that explain a missing permission and offer to open the app's settings, where the user
/// can grant it.
/// </summary>
public partial class AvailabilityService
{
    public async Task OpenCameraPermissionDialog()
    {
        await OpenPermissionSettingsDialog("CameraPermissionDenied", "CameraPermissionDeniedMessage").ConfigureAwait(false);
    }

    private async Task OpenLocationPermissionDialog()
    {
        await OpenPermissionSettingsDialog("LocationPermissionDenied", "LocationPermissionDeniedMessage").ConfigureAwait(false);
    }

    private async Task OpenPermissionSettingsDialog(string titleKey, string messageKey)
    {
        bool openSettings = await this._dialogService.DisplayAlert(
            this._translationService.Translate(titleKey),
            this._translationService.Translate(messageKey),
            this._translationService.Translate("Settings"),
            this._translationService.Translate("NoThankYou"));

        if (openSettings)
        {
            // Because the awaits use ConfigureAwait(false), this code may resume off the UI
            // thread, so the dispatcher runs the settings call on its own thread.
            this._dispatcher.Dispatch(() => this._appInfo.ShowSettingsUI());
        }
    }
}
