/*
 * Runs the label-identification step of a parcel-deposit wizard: the user scans an 18-digit
 * mailpiece number and 4-character additional-service codes, and the page decides whether the
 * piece may move on to compartment-size selection. Scan checks connectivity and camera permission,
 * then OpenScannerInternal runs the scanner with mp24ValidatorFunction as the live validator and
 * merges the results into mailpieceId and additionalServices. Every scan ends in Load, which
 * re-evaluates those fields. Load either forwards to the next wizard page, asks for one more scan
 * of service codes, or asks the backend deposit check. Because the two fields persist across
 * scans, each pass adds to what earlier passes found.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Text.RegularExpressions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Accessibility;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.Ui.Pages.DalmeNix.Base;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using Post.Mobile.CommunityToolkit.Attributes;
using IServiceProvider = System.IServiceProvider;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix;

public partial class DalmeNixMailpieceIdentificationViewModel : BaseDalmeNixPageViewModel
{
    /// <summary>
    /// Each command is built in the constructor and its failures are routed to HandleExceptionAsync
    /// instead of surfacing from the command.
    /// </summary>
    [Reactive] private ReactiveCommand<Unit, Unit> _scanCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _cancelCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _proceedCommand;

    [Reactive] private bool _isSuccessful;
    [Reactive] private string _iconTitle;
    [Reactive] private string _iconSubtitle;
    [Reactive] private string _primaryActionText;
    [Reactive] private string _scanActionText;
    [Reactive] private string _scanTaskText;
    [Reactive] private bool _taskViewIsVisible = true;
    [Reactive] private bool _resultViewIsVisible;
    [Reactive] private string _imageFile;
    [Reactive] private string _secondaryActionText;
    [Reactive] private bool _secondaryButtonVisible;

    private readonly IRemoteConfig _remoteConfig;
    private readonly ILogger<DalmeNixMailpieceIdentificationViewModel> _logger;
    /// <summary>
    /// Seeded from bdp at construction and filled by the first scan that yields an 18-character
    /// code; once set it is never overwritten by later scans.
    /// </summary>
    private string mailpieceId;
    /// <summary>
    /// Accumulates distinct 4-character codes over all scans on this page; Load copies the same
    /// list instance into bdp when forwarding.
    /// </summary>
    private List<string> additionalServices = new();
    private IReadOnlyList<string> allowedLicences;
    private IAvailabilityService AvailabilityService { get; }
    /// <summary>
    /// Prefix sets matched with StartsWith: a "99" number may need service code "0203", while
    /// "9901" numbers are handled by the PRI rule and excluded from the GAS rule.
    /// </summary>
    private string[] gasLicences = { "99" };
    private string[] priLicences = { "9901" };
    private IScanner _scanner;
    private Regex SwissIdentRegex;
    private string SwissIdentcodePattern { get; } = @"^[0-9]{18}$";
    /// <summary>
    /// Set once Load has asked for an extra service-code scan, so the next Load skips that prompt
    /// and goes on to the backend check instead of asking again.
    /// </summary>
    private bool scanningPrzlsOnly = false;
    /// <summary>
    /// Set when the deposit check fails with an exception and a general error page is already
    /// shown; Load then suppresses the extra not-allowed page.
    /// </summary>
    private bool depositCheckErrorShown;

    /// <summary>
    /// Resolves the services, takes any mailpiece number already held by bdp, and loads the allowed
    /// licence prefixes from remote app config. The regex uses a timeout from Constants to bound
    /// matching time.
    /// </summary>
    public DalmeNixMailpieceIdentificationViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<DalmeNixMailpieceIdentificationViewModel>>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        AvailabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
        mailpieceId = bdp.MailpieceId;
        allowedLicences = _remoteConfig.GetAppConfig().DalmeNixIdentificationAllowedLicences;
        SwissIdentRegex = new Regex(SwissIdentcodePattern, RegexOptions.None, Constants.RegexTimeoutInSeconds);

        ScanCommand = ReactiveCommand.CreateFromTask(Scan).DisposeWith(SubscriptionDisposables);
        ScanCommand.ThrownExceptions.Subscribe(async ex => { await HandleExceptionAsync(ex); })
            .DisposeWith(SubscriptionDisposables);

        LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => { await HandleExceptionAsync(ex); })
            .DisposeWith(SubscriptionDisposables);

        CancelCommand = ReactiveCommand.CreateFromTask(Cancel).DisposeWith(SubscriptionDisposables);
        CancelCommand.ThrownExceptions.Subscribe(async ex => { await HandleExceptionAsync(ex); })
            .DisposeWith(SubscriptionDisposables);

        ProceedCommand = ReactiveCommand.CreateFromTask(Proceed).DisposeWith(SubscriptionDisposables);
        ProceedCommand.ThrownExceptions.Subscribe(async ex => { await HandleExceptionAsync(ex); })
            .DisposeWith(SubscriptionDisposables);
    }

    /// <summary>
    /// Chooses the page state from mailpieceId and additionalServices. The checks run in a fixed
    /// order: first the allowed-licence or PRI fast path, then a one-time GAS prompt, then the
    /// backend check. Example: "99…" with no service codes triggers the GAS prompt; after a second
    /// scan adds "0203", the GAS rule fails and the backend check decides.
    /// </summary>
    private async Task Load()
    {
        //reset page
        ScanTaskText = "";
        // With no mailpiece number yet, the page asks for all codes and clears the GAS-only mode.
        ScanActionText = "";
        if (mailpieceId == null)
        {
            ImageFile = "dalmenix24_beispielsendung_sendungsnr.jpeg";
            ScanTaskText = TranslationService.Translate("DalmeNixIdentifyTaskScanAllCodes");
            ScanActionText = TranslationService.Translate("DalmeNixIdentifyPrimaryActionBeginScanning");
            scanningPrzlsOnly = false;
            SecondaryButtonVisible = false;
        }
        else
        {
            if (CheckMailpieceIdHasAllowedLicense() || CheckMailpieceCanHavePRI())
            {
                //directly forward to assistent
                //set data for assistent
                bdp.MailpieceId = mailpieceId;
                bdp.AdditionalServices = additionalServices;
                // bdp receives the mailpiece number, the service list and a DepositRequest built
                // from them before the modal closes and navigation to compartment-size-selection
                // starts.
                bdp.DepositRequest = new DepositRequest() { MailpieceId = mailpieceId, AdditionalServices = additionalServices };
                Tracker.TrackProcess("process_mp24_barcode_scan", "process_complete", "2", "scanning-confirmed",
                    TranslationService.Translate("DalmeNixIdentifyScannerProceedButton"), null);
                await CloseModal(true);
                await NavigateTo("mp24", new DalmeNixPageMessage("compartment-size-selection"), false);
            }
            else if (CheckMailpieceNeedsGAS() && !scanningPrzlsOnly)
            {
                //needs przl: start scanning for przls
                ImageFile = "dalmenix24_beispielsendung_sendungsnr.jpeg";
                ScanTaskText = TranslationService.Translate("DalmeNixIdentifyTaskScanGASCodes");
                ScanActionText = TranslationService.Translate("DalmeNixIdentifyPrimaryActionBeginScanning");
                SecondaryButtonVisible = false;
                scanningPrzlsOnly = true;
            }
            else
            {
                // Reached when neither fast path applies, or on the pass after the GAS prompt has
                // already been shown.
                var depositCheck = await CheckMailpieceAndPZRLs(mailpieceId, additionalServices);
                if (!depositCheck)
                {
                    if (!depositCheckErrorShown)
                    {
                        await ShowNotAllowedErrorPage();
                    }
                }
                else
                {
                    //directly forward to assistent
                    //set data for assistent
                    bdp.MailpieceId = mailpieceId;
                    bdp.AdditionalServices = additionalServices;
                    bdp.DepositRequest = new DepositRequest() { MailpieceId = mailpieceId, AdditionalServices = additionalServices };
                    Tracker.TrackProcess("process_mp24_barcode_scan", "process_complete", "2",
                        "scanning-confirmed",
                        TranslationService.Translate("DalmeNixIdentifyScannerProceedButton"), null);
                    await CloseModal(true);
                    await NavigateTo("mp24", new DalmeNixPageMessage("compartment-size-selection"), false);
                }
            }
        }
    }

    /// <summary>
    /// Re-runs the same decision as after a scan, so the user can continue without scanning again.
    /// </summary>
    private async Task Proceed()
    {
        //start Scanning for checking PZRLs
        await Load();
    }

    /// <summary>
    /// Resets the service model before returning to the root page.
    /// </summary>
    private async Task Cancel()
    {
        await ResetServiceModel(false);
        await NavigateToRoot(true);
    }

    /// <summary>
    /// True when the number starts with any remote-configured licence prefix; false with no number.
    /// </summary>
    private bool CheckMailpieceIdHasAllowedLicense()
    {
        if (mailpieceId == null)
        {
            return false; //mailpieceId not found --> scann
        }

        return allowedLicences.Any(lic => mailpieceId.StartsWith(lic));
    }

    /// <summary>
    /// True only for a "99" number that is not "9901" and whose service list holds nothing but
    /// "0203" and is not exactly one "0203". Since scans add each code once, this in practice means
    /// the list is empty: [] gives true, ["0203"] gives false, ["0509"] gives false.
    /// </summary>
    private bool CheckMailpieceNeedsGAS()
    {
        if (mailpieceId == null)
        {
            return false;
        }

        return Array.Exists(gasLicences, lic => mailpieceId.StartsWith(lic))
               && !Array.Exists(priLicences, lic => mailpieceId.StartsWith(lic))
               && (additionalServices.Count != 1 || !additionalServices.TrueForAll(przl => przl.Equals("0203")))
               && !additionalServices.Exists(przl => !przl.Equals("0203"));
    }

    /// <summary>
    /// True for a "9901" number unless the service list is exactly ["0509"]. For example, [] or
    /// ["0509","0203"] gives true, while ["0509"] gives false and falls through to the backend
    /// check.
    /// </summary>
    private bool CheckMailpieceCanHavePRI()
    {
        if (mailpieceId == null)
        {
            return false;
        }

        return Array.Exists(priLicences, lic => mailpieceId.StartsWith(lic))
               && (additionalServices.Count != 1 || !additionalServices.TrueForAll(przl => przl.Equals("0509")));
    }

    /// <summary>
    /// Passes only when the backend reports "OK" for both the franking licence and the
    /// white/blacklist check. An isolated circuit breaker returns false silently, so Load shows the
    /// not-allowed page. Any other exception logs the error, shows the general error page and sets
    /// depositCheckErrorShown so that page is not followed by a second one.
    /// </summary>
    private async Task<bool> CheckMailpieceAndPZRLs(string mailpiece, List<string> przl)
    {
        if (mailpiece == null)
        {
            return true;
        }

        // Cleared before each attempt so an error flag from an earlier call cannot suppress this
        // call's not-allowed page.
        depositCheckErrorShown = false;
        try
        {
            var depositCheckRequest = new DepositCheckRequest() { MailpieceId = mailpiece, AdditionalServices = additionalServices };
            var depositCheck = await bdp.CheckDeposit(depositCheckRequest);
            return depositCheck.FrankingLicense == "OK" && depositCheck.WhiteBlacklist == "OK";
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Error in Load");
            depositCheckErrorShown = true;
            await NavigateToGeneralError(e, null, "CheckMailpieceAndPZRLs");
        }

        return false;
    }

    /// <summary>
    /// Records a cancelled scan process and an info-level error event, then hands the
    /// licence-not-allowed case to the shared client-error handling.
    /// </summary>
    private async Task ShowNotAllowedErrorPage()
    {
        Tracker.TrackProcess("process_mp24_barcode_scan", "process_cancel", "1", "scanning-license-not-allowed",
            TranslationService.Translate("DalmeNixErrorProductNotAllowedTitle"),
            null);
        Tracker.TrackErrorMessage("info", "shipment-license-not-allowed",
            TranslationService.Translate("DalmeNixErrorProductNotAllowedTitle"), "mp24-label-scan");
        await HandleClientError(EClientErrorType.ScannedCodeLicenceNotAllowed);
    }

    /// <summary>
    /// Without internet, only the connectivity modal opens. Permissions are read once without
    /// prompting, to know whether they were missing, and again with the prompt. When they were just
    /// granted, the scanner opens after a one-second pause.
    /// </summary>
    private async Task Scan()
    {
        Tracker.TrackPrimaryButtonClick("open-scanner",
            TranslationService.Translate("DalmeNixIdentifyPrimaryActionBeginScanning"), "mp24-label-scan");
        if (!AvailabilityService.IsInternetConnectionAvailable)
        {
            await _navigationService.OpenModal(new NavigationModalMessage("no-internet-connection"));
            return;
        }

        var hasNotAllCameraPermissions = !await AvailabilityService.HasAllCameraPermissionsAsync(shouldShowRequest: false);
        var permissionGranted = await AvailabilityService.HasAllCameraPermissionsAsync(shouldShowRequest: true);
        if (permissionGranted)
        {
            if (hasNotAllCameraPermissions)
            {
                //ugly-hack, obj-c permission check
                await Task.Delay(1000);
            }

            await OpenScannerInternal();
        }
        else
        {
            await AvailabilityService.OpenCameraPermissionDialog();
        }
    }

    /// <summary>
    /// Resolves a scanner from the service provider on each call and restricts it to Code128. The
    /// title asks for service codes when the mailpiece number is already known.
    /// </summary>
    private async Task OpenScannerInternal()
    {
        Tracker.TrackProcess("process_mp24_barcode_scan", "process_start", "1", "scanning-start",
            TranslationService.Translate("DalmeNixIdentifyTaskScanAllCodes"), null);

        _scanner = ServiceProvider.GetRequiredService<IScanner>();
        _scanner.ScanningTargets = ScanningTargets.Code128;
        _scanner.Title = mailpieceId != null ? TranslationService.Translate("DalmeNixIdentifyScannerTitleCodes") :  TranslationService.Translate("DalmeNixIdentifyScannerTitleMailpiece");
        var scannerResult = await _scanner.Scan(mp24ValidatorFunction);

        // Manual input is treated like a successful scan. Any other state leaves both fields
        // unchanged, but Load still runs at the end.
        if (ScanState.Success.Equals(scannerResult.state) ||
            ScanState.ManualInput.Equals(scannerResult.state))
        {
            if (mailpieceId == null)
            {
                // Only the first 18-character code is taken, and only when no number is known yet.
                mailpieceId = scannerResult.codes?.FirstOrDefault(code => code.Length == 18);
            }

            // Four-character codes are treated as service codes and added once each, keeping the
            // list free of duplicates across scans.
            var codes = scannerResult.codes?.Where(code => code.Length == 4).ToArray();
            if (codes != null)
            {
                foreach (var code in codes)
                {
                    if (!additionalServices.Contains(code))
                    {
                        additionalServices.Add(code);
                    }
                }
            }
        }
        else if (ScanState.Unsupported.Equals(scannerResult.state))
        {
            // Unsupported scanners are sent to an info page; the Load below still runs afterwards.
            await NavigateTo("info-page-scanner");
        }

        if (mailpieceId != null)
        {
            Tracker.TrackEvent("general_interaction", string.Empty, "shipment-number-detected", "sendungsnummer",
                "mp24-label-scan");
        }

        if (additionalServices?.Count() > 0)
        {
            Tracker.TrackEvent("general_interaction", string.Empty, "shipment-przl-detected", "przl",
                "mp24-label-scan");
        }

        //reload after scan (to decide what to do next)
        await Load();
    }

    /// <summary>
    /// Called by the scanner with the codes currently seen; returns GoodEnough or WARNING plus
    /// optional message text and the labels to display. The first matching rule wins: allowed
    /// licence, "9901" prefix, GAS need, a stray "0203", and finally exactly one valid 18-digit
    /// number. If nothing matches, the result is WARNING with no message. The GAS check also counts
    /// the already known mailpiece number, so scanning only "0203" after a "99…" number returns
    /// GoodEnough.
    /// </summary>
    private ScannerValidationResult mp24ValidatorFunction(string[] codes)
    {
        //get all codes to  show in scanWindow
        var validateCodes = (mailpieceId == null ? codes : codes.Append(mailpieceId)).ToArray();

        //get labels to announce codes with readable information
        var labels = GetLabelsForCodes(codes);

        SemanticScreenReader.Default.Announce(codes.Length > 1 ? TranslationService.Translate("A11YDalmeNixSeveralCodesFound") : TranslationService.Translate("A11YDalmeNixOneCodeFound"));

        var result = EScannerValidationResult.WARNING;
        string messageText = null;
        string messageTitle = null;
        if (GetCodesContainingAllowedLicense(codes) != null)
        {
            result = EScannerValidationResult.GoodEnough;
        }
        else if (GetCodesContainingRetoure(codes) != null)
        {
            result = EScannerValidationResult.GoodEnough;
        }
        else if (CodesNeedsGAS(validateCodes))
        {
            if (CodesContainGasPrzl(codes))
            {
                result = EScannerValidationResult.GoodEnough;
            }
            else
            {
                result = EScannerValidationResult.WARNING;
                messageTitle = TranslationService.Translate("DalmeNixIdentifyTaskScanGASCodesTitle");
                messageText = TranslationService.Translate("DalmeNixIdentifyTaskScanGASCodes");
            }
        }
        else if (CodesContainGasPrzl(codes))
        {
            result = EScannerValidationResult.WARNING;
            messageTitle = TranslationService.Translate("DalmeNixIdentifyScannedGASCodeTitle");
            messageText = TranslationService.Translate("DalmeNixIdentifyScannedGASCode");
        }
        else if (CheckMailpieceIdExists(codes)) //never call backend while scanning.
        {
            result = EScannerValidationResult.GoodEnough;
        }

        return new ScannerValidationResult() { Result = result, MessageText = messageText, MessageTitle = messageTitle, GoodCodes = labels };
    }

    /// <summary>
    /// The set removes repeated labels. Service codes are shown through their additional-service
    /// label and 18-character codes as they are, while codes of other lengths are dropped. The
    /// known mailpiece number is added when this scan did not contain it.
    /// </summary>
    private string[] GetLabelsForCodes(string[] codes)
    {
        var labelsForCodes = new HashSet<string>();
        foreach (var code in codes)
        {
            if (code.Length == 4)
            {
                labelsForCodes.Add(code.GetLabelForAdditionalService());
            }
            else if (code.Length == 18)
            {
                labelsForCodes.Add(code); //show mailpiece
            }
        }

        //set knowing mailpieceID
        if (!string.IsNullOrEmpty(mailpieceId) && !codes.Contains(mailpieceId))
        {
            labelsForCodes.Add(mailpieceId);
        }

        return labelsForCodes.ToArray();
    }

    /// <summary>
    /// Accepts zero or one code longer than four characters, and every such code must be exactly 18
    /// digits.
    /// </summary>
    private bool CheckMailpieceIdCorrect(string[] codes)
    {
        var needsMailpieceId = codes.Where(code => code.Length > 4);

        return needsMailpieceId.Count() <= 1 && needsMailpieceId.All(code => SwissIdentRegex.Match(code).Success);
    }

    //one mailpiceId found, no other mailpieceId found, Licences for WhiteBlacklistCheck needed
    private bool CheckMailpieceIdExists(string[] codes)
    {
        var needsMailpieceId = codes.Where(code => code.Length > 4);

        return needsMailpieceId.Count() == 1 && needsMailpieceId.All(code => SwissIdentRegex.Match(code).Success);
    }

    /// <summary>
    /// True when every code is 4 or 18 characters long and at most one is 18; an empty array
    /// passes.
    /// </summary>
    private bool CheckScannedCodes(string[] codes)
    {
        return codes.All(code => code.Length == 4 || code.Length == 18) &&
               codes.Count(code => code.Length == 18) <= 1;
    }

    /// <summary>
    /// Returns the first 18-digit code starting with an allowed licence prefix, or null when none
    /// matches.
    /// </summary>
    private string GetCodesContainingAllowedLicense(string[] codes)
    {
        var codesContainingAllowedLicense = codes.Where(code =>
            SwissIdentRegex.Match(code).Success && allowedLicences.Any(lic => code.StartsWith(lic)));

        return codesContainingAllowedLicense.FirstOrDefault();
    }

    /// <summary>
    /// Matches on the "9901" prefix alone, without the 18-digit check; returns null when no code
    /// matches.
    /// </summary>
    private string GetCodesContainingRetoure(string[] codes)
    {
        var codesContainingAllowedLicense = codes.Where(code =>
            Array.Exists(priLicences, lic => code.StartsWith(lic)));

        return codesContainingAllowedLicense.FirstOrDefault();
    }

    /// <summary>
    /// True when any code starts with "99"; the caller's array may include the known mailpiece
    /// number.
    /// </summary>
    private bool CodesNeedsGAS(string[] codes)
    {
        return Array.Exists(codes, code => Array.Exists(gasLicences, lic => code.StartsWith(lic)));
    }

    /// <summary>
    /// Exact comparison, so only a scanned code equal to "0203" counts.
    /// </summary>
    private bool CodesContainGasPrzl(string[] codes)
    {
        return Array.Exists(codes, code => code.Equals("0203"));
    }
}
