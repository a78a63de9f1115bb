/*
 * Runs a code scan and hands the outcome back to the caller through a task that completes later.
 * On an emulator, or when the mock scanner setting is on, a popup of fixed sample codes stands in
 * for the camera. Otherwise a modal scanner page opens with this object as its delegate. Either
 * the page calling ScannerScanned or the popup-closed handler completes the shared _scanTcs.
 * HandleScannerResult then routes a finished result: cancels are dropped, the images button opens
 * an info page, and other codes go to whichever code detectors accept them.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Services;

namespace RenveRio.Mobile.ViewModel.Controls;

/// <summary>
/// Only one scan can be pending, because every call to Scan replaces the stored completion source.
/// </summary>
public class Scanner : IScanner
{
    #region Definitions

    readonly IServiceProvider _serviceProvider;
    readonly ITranslationService _translationService;
    readonly ILogger<Scanner> _logger;
    readonly IDialogService _dialogService;
    readonly IExtendedTracker _extendedTracker;
    readonly INavigationService _navigationService;
    readonly IPopupService _popupService;
    readonly IPlatformFeatures _platformFeatures;
    readonly ISettingsService _settingsService;
    readonly ITracker _tracker;

    /// <summary>
    /// Holds the task handed out by the latest Scan call. It is null until the first scan, so a
    /// result that arrives earlier is ignored.
    /// </summary>
    TaskCompletionSource<ScannerResult>? _scanTcs;

    /// <summary>
    /// These three settings are copied into the scanner options when Scan is called.
    /// ScanningTargets is also stamped onto results picked from the mock popup.
    /// </summary>
    public ScanningTargets ScanningTargets { get; set; }
    public bool ShowScanImagesButton { get; set; }
    public string? Title { get; set; }

    #endregion

    #region Constructors

    /// <summary>
    /// Every dependency is resolved once, here, and GetRequiredService throws if any of them is not
    /// registered.
    /// </summary>
    public Scanner(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
        _translationService = _serviceProvider.GetRequiredService<ITranslationService>();
        _logger = _serviceProvider.GetRequiredService<ILogger<Scanner>>();
        _dialogService = _serviceProvider.GetRequiredService<IDialogService>();
        _extendedTracker = _serviceProvider.GetRequiredService<IExtendedTracker>();
        _navigationService = _serviceProvider.GetRequiredService<INavigationService>();
        _popupService = _serviceProvider.GetRequiredService<IPopupService>();
        _platformFeatures = _serviceProvider.GetRequiredService<IPlatformFeatures>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _tracker = serviceProvider.GetRequiredService<ITracker>();
    }

    #endregion

    #region IScanner

    /// <summary>
    /// The validator is passed only to the real scanner page; the mock popup path ignores it.
    /// </summary>
    public Task<ScannerResult> Scan(Func<string[], ScannerValidationResult> validatorFunction = null)
    {
        _scanTcs = new TaskCompletionSource<ScannerResult>();

        // The mock popup's task is not awaited, so the pending scan task is returned at once and
        // completes only when the popup closes.
        if (_platformFeatures.IsRunningOnEmulator() || _settingsService.IsDeveloperMockScannerModeEnabled)
        {
            OptionScanAction();
        }
        else
        {
            ScannerOptions scannerOptions = new ScannerOptions()
                                            {
                                                ScanningTargets = ScanningTargets,
                                                ValidatorFunction = validatorFunction,
                                                ScannerTitle = Title,
                                                ShowScanImagesButton = ShowScanImagesButton,
                                                ScannerDelegate = this
                                            };
            _tracker.TrackCustomEvent("code_scanner_start", new Dictionary<string, object>() { { "scanning_types", scannerOptions.ScanningTargets } });
            // Passing this as ScannerDelegate lets the scanner page report back through
            // ScannerScanned.
            _navigationService.OpenModal(new NavigationModalMessage("scanner-codes", scannerOptions));
        }

        return _scanTcs.Task;
    }
    
    /// <summary>
    /// TrySetResult keeps a repeated callback for an already completed scan from throwing; the
    /// extra result is dropped. The stop event is still tracked on each call made while a
    /// completion source exists.
    /// </summary>
    public void ScannerScanned(ScannerResult result)
    {
        if (_scanTcs != null)
        {
            // The state name is lowercased, so ScanState.Success is logged as "success".
            _tracker.TrackCustomEvent("code_scanner_stop", new Dictionary<string, object>() { { "state", result.state.ToString().ToLower() } });
            _scanTcs.TrySetResult(result);
        }
    }

    async Task OptionScanAction()
    {
        var optionPickerViewModel = new PopupOptionPickerViewModel(_serviceProvider) { SelectedValue = 0 };

        // The first argument is the label shown in the picker and the third is the code returned
        // when that item is chosen. A value containing line breaks still becomes one single code
        // string.
        optionPickerViewModel.AddOrUpdateOptionItem("GAS", null, "0203");
        optionPickerViewModel.AddOrUpdateOptionItem("PRI", null, "0509");
        optionPickerViewModel.AddOrUpdateOptionItem("Avis", null, "https://www.parcelcarrier.example/avis?nr=667V36JQTE6G&plz=485200");
        optionPickerViewModel.AddOrUpdateOptionItem("Mehrfach-Avis", null, "https://www.parcelcarrier.example/avis?nr=028NTX9SAFAT&plz=800299");
        optionPickerViewModel.AddOrUpdateOptionItem("CRMPK", null, "https://www.parcelcarrier.example/de/standorte/filialen/e-ticket?version=v1&branch-code=6740&qr-code=12");
        optionPickerViewModel.AddOrUpdateOptionItem("Kasse 1 Sendung", null, "01\n980033220003196197");
        optionPickerViewModel.AddOrUpdateOptionItem("Kasse 3 Sendungen", null, "01\n990066990100987000\n990066990100966700\n996011303001822561");
        optionPickerViewModel.AddOrUpdateOptionItem("990100000512122211", null, "990100000512122211");
        optionPickerViewModel.AddOrUpdateOptionItem("CP123456789CN", null, "CP123456789CN");
        optionPickerViewModel.AddOrUpdateOptionItem("996007298112345678", null, "996007298112345678");
        optionPickerViewModel.AddOrUpdateOptionItem("996010234303533644", null, "996010234303533644");
        optionPickerViewModel.AddOrUpdateOptionItem("990045520003533644", null, "990045520003533644");
        optionPickerViewModel.AddOrUpdateOptionItem("990100011412345676", null, "990100011412345676");
        optionPickerViewModel.AddOrUpdateOptionItem("MCS Scan for return", null, "PACN2RQJUURGH252");

        var popupMessage = new PopupMessage("OptionPicker", "", false, false) { Parameter = optionPickerViewModel,
                                                                                ShowCloseButton = false,
                                                                                CloseOnBackgroundTap = true,
                                                                                CornerRadius = 0,
                                                                                HasPadding = false };
        await _popupService.DisplayPopup(popupMessage);
        // The handler detaches itself on its first call, so each subscription serves one popup.
        _popupService.OnPopupPopped += _popupService_OnOptionPopped;
    }

    /// <summary>
    /// A null argument means nothing was picked, so the scan ends as Cancel. Otherwise the picked
    /// value becomes a single-element code list marked Success.
    /// </summary>
    void _popupService_OnOptionPopped(object? sender, object e)
    {
        _popupService.OnPopupPopped -= _popupService_OnOptionPopped;

        ScannerResult result = new ScannerResult() { state = ScanState.Cancel };
        if (e != null)
        {
            result.codes = [e.ToString()];
            result.state = ScanState.Success;
            result.targets = ScanningTargets;
        }
        // This completes the task that Scan returned to its caller.
        _scanTcs.TrySetResult(result);
    }
   
    /// <summary>
    /// Only the first scanned code is used. Exceptions from navigation, dialogs or detectors are
    /// tracked and swallowed, so the caller never sees them.
    /// </summary>
    public async Task HandleScannerResult(ScannerResult scannerResult)
    {
        string? scannedCode = scannerResult.codes?.FirstOrDefault();

        try
        {
            switch (scannerResult.state)
            {
                case ScanState.Cancel:
                case ScanState.Forced:
                    return;
                case ScanState.ImagesButtonTapped:
                    await _navigationService.NavigateTo(new NavigationMessage("info-page-scanner"));
                    return;
                default:
                    await ProceedScanResult(scannerResult, scannedCode, scannedCode);
                    break;
            }
        }
        catch (Exception ex)
        {
            // An empty string is sent when no code was scanned.
            _extendedTracker.TrackException(ex, new Dictionary<string, object> { { "targets", scannerResult.targets.ToString() }, 
                                                                                 { "code", scannedCode?.ToString() ?? string.Empty} });
        }
    }

    #endregion

    #region Private

    /// <summary>
    /// The caller passes the same value for both code parameters. code is used only as the action
    /// sheet title, and scannedCode is what a detector receives.
    /// </summary>
    async Task ProceedScanResult(ScannerResult scannerResult, string? code, string? scannedCode)
    {
        // Asks the engine which detectors accept this code for the result's targets. Their count
        // decides between using one directly, asking the user, or showing an error.
        List<ICodeDetector> codeDetectors = ScannerEngine.DetectorsForCode(_serviceProvider, scannerResult.targets, scannedCode);

        if (codeDetectors.Count == 1)
        {
            _logger.LogDebug("Found detector {Title}", codeDetectors[0].Title);
            await codeDetectors[0].UseCode(scannedCode);
        }
        else if (codeDetectors.Count > 1)
        {
            _logger.LogDebug("Found multiple detectors");
            string[] detectorTitles = codeDetectors.Select(x => x.Title).ToArray();
            // An empty code gives the sheet a null title. The translated "Cancel" button text is
            // also the string returned when the user cancels.
            string result = await _dialogService.DisplayActionSheet(string.IsNullOrEmpty(code) ? null : code, _translationService.Translate("Cancel"),
                                                                    null, detectorTitles);
            if (result != null && !result.Equals(_translationService.Translate("Cancel")))
            {
                // The chosen title is matched back to a detector; if titles repeat, Find returns
                // the first match.
                var detector = codeDetectors.Find(x => x.Title.Equals(result));
                if (detector != null)
                {
                    await detector.UseCode(scannedCode);
                }
            }
        }
        else
        {
            // No detector accepted the code, so the user sees an invalid-code alert and the scan
            // goes no further.
            _logger.LogDebug("Found no detector");
            await _dialogService.DisplayAlert(_translationService.Translate("CodeReaderInvalidCodeTitle"), _translationService.Translate("CodeReaderInvalidCode"),
                                              _translationService.Translate("Confirm"));
        }

    }

    #endregion
}
