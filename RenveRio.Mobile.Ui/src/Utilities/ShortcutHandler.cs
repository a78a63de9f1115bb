/*
 * Handles a tapped app shortcut. It records the tap with the tracker and, when the app was already
 * running, returns to the root page. It then dispatches on the shortcut identifier: open the
 * scanner, go to the shipment list, go to the letter stamp flow, or open the location search. The
 * scanner path checks camera permissions first. The letter path picks between two pages of the
 * "mcs" route based on sign-in state, letter user type, flow availability and a user setting.
 */
using Microsoft.Extensions.DependencyInjection;
using Polly.CircuitBreaker;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models.MobileCodeService;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;

namespace RenveRio.Mobile.Ui.Utilities;

public static class ShortcutHandler
{
    public static async Task HandleShortcut(IServiceProvider serviceProvider, string shortcut, bool coldStart)
    {
        // GetRequiredService throws if ITracker is not registered, so tracking happens before any
        // navigation.
        var tracker = serviceProvider.GetRequiredService<ITracker>();
        tracker?.TrackSelectMenu(
            "shortcut",
            "shortcut_clicked",
            shortcut,
            "shortcut");

        var navigationService = serviceProvider.GetRequiredService<INavigationService>();

        // On a cold start the app already shows its start page, so only a warm start needs the
        // reset to root.
        if (!coldStart)
        {
            // Take user to start page, if he's currently on a different page
            await navigationService.NavigateToRoot(new NavigationToRootMessage(
                isAnimated: false));
        }

        // An identifier not listed here is only tracked, and on a warm start only triggers the
        // return to root.
        switch (shortcut)
        {
            case "selnevel.RenveRio.Scan":
                await OpenScanner(serviceProvider);
                break;

            case "selnevel.RenveRio.MyConsignments":
                await navigationService.NavigateTo(new NavigationMessage("mys-shipment-list"));
                break;
            
            case "selnevel.RenveRio.DigitalStampLetter":
                await NavigateToMcsLetterEntry(serviceProvider);
                break;
            
            case "selnevel.RenveRio.LocationSearch":
                await navigationService.NavigateTo(new NavigationMessage("location-finder-search",
                    new LocationSearchPageParameters()));
                break;
        }
    }

    /// <summary>
    /// Checks camera permissions twice: first with false, then with true. If the second check
    /// succeeds, the scanner opens for all targets; otherwise the camera permission dialog is
    /// shown.
    /// </summary>
    private static async Task OpenScanner(IServiceProvider serviceProvider)
    {
        var availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();

        var hasAllCameraPermissions =
            await availabilityService.HasAllCameraPermissionsAsync(false);
        var hasNotAllCameraPermissions = !hasAllCameraPermissions;

        var hasAllCameraPermissionsRequested =
            await availabilityService.HasAllCameraPermissionsAsync(true);

        if (hasAllCameraPermissionsRequested)
        {
            // The one-second pause happens only when the first check failed and the second
            // succeeded, e.g. first false, then true. When both checks succeed, the scanner opens
            // at once.
            if (hasNotAllCameraPermissions)
              await Task.Delay(1000);
            const ScanningTargets scanningTargets = ScanningTargets.All;
            await serviceProvider.GetRequiredService<IScannerService>().OpenScanner(scanningTargets);
        }
        else
        {
            await availabilityService.OpenCameraPermissionDialog();
        }
    }
    
    /// <summary>
    /// The interaction type is set to Client before anything else, so it is already set even if a
    /// later step throws.
    /// </summary>
    private static async Task NavigateToMcsLetterEntry(IServiceProvider serviceProvider)
    {
        var mcsServiceModel = serviceProvider.GetRequiredService<IMcsServiceModel>();
        mcsServiceModel.InteractionType = EMcsInteractiontype.Client;
        var navigationService = serviceProvider.GetRequiredService<INavigationService>();
        var appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        var settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        var hubServiceModel = serviceProvider.GetRequiredService<IHubServiceModel>();

        try
        {
            var isSignedIn = await appStateService.IsUserSignedIn();
            // A letter user type that is still undefined needs a login, just like a user who is not
            // signed in.
            var loginNeeded = !isSignedIn ||
                              (isSignedIn && await mcsServiceModel.GetLetterUserType() == EUserType.Undefined);
            // Post flow availability is read even when a login is needed, because both values feed
            // the same decision below.
            var serviceDeactivated = await hubServiceModel.IsFlowDeactivated(ServiceType.Post);

            // The page that configures the stamp directly is only opened for a signed-in user with
            // a defined letter user type while the flow is active and the user asked to skip the
            // entry page; every other case goes to the entry page.
            if (loginNeeded == false && serviceDeactivated == false &&
                settingsService.DontShowLetterEntryPageAgain)
            {
                await navigationService.NavigateTo(new NavigationMessage("mcs", new McsPageMessage("stamp-configuration")));
                return;
            }

            await navigationService.NavigateTo(new NavigationMessage("mcs", new McsPageMessage("stamp-entry")));
        }
        catch (IsolatedCircuitException)
        {
            // McsView is not supported offline, discard the exception
        }
        catch (Exception e)
        {
            var exceptionHandler = serviceProvider.GetService<ITracker>();
            exceptionHandler?.TrackException(e);
        }
    }
}
