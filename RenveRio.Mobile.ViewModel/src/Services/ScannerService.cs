/*
 * Opens the camera scanner for a set of targets and routes the scanned code to a feature that can
 * handle it. OpenScanner checks connectivity and then camera permission, and stops after
 * navigating or showing a dialog when either is missing. It then configures a freshly resolved
 * scanner and waits for its result. HandleScannerResults asks ScannerEngine for matching
 * detectors. It then hands the code straight on, lets the user choose, or reports an invalid code.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;

namespace RenveRio.Mobile.ViewModel.Services;

public class ScannerService : IScannerService
{
    private readonly IServiceProvider _serviceProvider;

    private readonly IExtendedTracker _extendedTracker;

    private readonly ILogger<ScannerService> _logger;

    private readonly IDialogService _dialogService;

    private readonly INavigationService _navigationService;

    private readonly IAvailabilityService _availabilityService;

    private readonly ITranslationService _translationService;

    /// <summary>
    /// All collaborators except the scanner are resolved once here; the scanner is resolved per
    /// call in OpenScanner.
    /// </summary>
    public ScannerService(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _extendedTracker = _serviceProvider.GetRequiredService<IExtendedTracker>();
        _logger = _serviceProvider.GetRequiredService<ILogger<ScannerService>>();
        _dialogService = _serviceProvider.GetRequiredService<IDialogService>();
        _availabilityService = _serviceProvider.GetRequiredService<IAvailabilityService>();
        _navigationService = _serviceProvider.GetRequiredService<INavigationService>();
        _translationService = _serviceProvider.GetRequiredService<ITranslationService>();
    }


    public async Task OpenScanner(ScanningTargets targets, bool showScanImagesButton = false)
    {
        if (!_availabilityService.IsInternetConnectionAvailable)
        {
            await _navigationService.NavigateTo(new NavigationMessage("no-internet-connection", null, false, true, false, false, null));
            return;
        }

        // The first result is kept apart from the second check, so the code can tell whether
        // permission was missing at first but present afterwards.
        var hasCameraPermissions = await _availabilityService.HasAllCameraPermissionsAsync(false);
        var hasNotAllCameraPermissions = !hasCameraPermissions;

        var allowed = await _availabilityService.HasAllCameraPermissionsAsync(true);
        if (!allowed)
        {
            await _availabilityService.OpenCameraPermissionDialog();
            return;
        }

        // This runs only when the first check reported missing permission and the second reported
        // it granted; the one-second pause then comes before the scanner opens.
        if (hasNotAllCameraPermissions)
        {
            _logger.LogInformation("Wait before OpenScanner() on first startup");
            await Task.Delay(1000);
        }

        _logger.LogInformation($"scanner.OpenScanner()");
        var scanner = _serviceProvider.GetRequiredService<IScanner>();
        scanner.ShowScanImagesButton = showScanImagesButton;
        scanner.ScanningTargets = targets;
        var scannerResult = await scanner.Scan(null);
        // States other than Successful and NotAllowed end the call with no further action.
        switch (scannerResult.state)
        {
            case ScanState.Successful:
                await HandleScannerResults(scannerResult);
                break;
            case ScanState.NotAllowed:
                await _navigationService.NavigateTo(new NavigationMessage("info-page-scanner", null, false, true, false, false, null));
                break;
            default:
                break;
        }
    }

    private async Task HandleScannerResults(ScannerResult scannerResult)
    {
        string? scannedCode = null;
        try
        {
            // Only the first code is used. Null codes give a null code that still goes to the
            // detectors, while an empty non-null list makes First throw, which the catch below
            // reports.
            scannedCode = scannerResult.codes?.First();
            List<ICodeDetector> codeDetectors = ScannerEngine.DetectorsForCode(_serviceProvider, scannerResult.targets, scannedCode);
            if (codeDetectors.Count == 1)
            {
                _logger.LogDebug("Found detector {Title}", codeDetectors[0].Title);
                await codeDetectors[0].UseCode(scannedCode);
            }
            else if (codeDetectors.Count > 1)
            {
                _logger.LogDebug("Found multiple detectors");
                var detectorNames = codeDetectors.Select(x => x.Title).ToArray();
                // The sheet has no title when the code is null or empty. The answer is matched
                // back by detector title, so of two detectors with equal titles the first would be
                // used.
                var result = await _dialogService.DisplayActionSheet(!string.IsNullOrEmpty(scannedCode) ? scannedCode : null, _translationService.Translate("Cancel"), null, detectorNames);
                if (result is not null && !result.Equals(_translationService.Translate("Cancel")))
                {
                    var detector = codeDetectors.Find(x => x.Title.Equals(result));
                    if (detector is not null)
                    {
                        await detector.UseCode(scannedCode);
                    }
                }
            }
            else
            {
                _logger.LogDebug("Found no detector");
                await _dialogService.DisplayAlert(_translationService.Translate("CodeReaderInvalidCodeTitle"), _translationService.Translate("CodeReaderInvalidCode"), _translationService.Translate("Confirm"));
            }
        }
        catch (Exception ex)
        {
            // Any failure, from detector lookup or from UseCode, is tracked with the targets and
            // the code (empty when null), then shown with the exception message.
            _extendedTracker.TrackException(ex, new Dictionary<string, object>() { { nameof(scannerResult.targets), scannerResult.targets.ToString() }, { "code", scannedCode?.ToString() ?? string.Empty } });
            await _dialogService.DisplayAlert(_translationService.Translate("Error"), $"{_translationService.Translate("ErrorHandlerText")}\n{ex.Message}", _translationService.Translate("Confirm"));
        }
    }
}
