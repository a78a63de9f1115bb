/*
 * Backs an input form where a consignment number is either typed or read with the camera scanner.
 * Opening the scanner first checks internet access and camera permissions. It then scans
 * one-dimensional barcodes against a regex validator and hands the first accepted code to the
 * consignment detector. Each resulting number is written to ConsignmentNumber and passed through
 * OnInputFinished, which runs the validity command and raises InputFinished for the hosting view.
 * Validity itself lives in the detector: the error flag is just set to whatever IsInputValid
 * reports at that moment.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Controls.InputForms;

public class ConsignmentScannerSearchViewModel : BaseViewModel
{
    [Reactive] private ReactiveCommand<Unit, Unit> _openScannerCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _saveConsignmentNumberIfValidCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _onInputFinishedCommand;
    [Reactive] private string _errorMessage;
    [Reactive] private string _consignmentNumber = string.Empty;
    [Reactive] private bool _isConsignmentNumberValidationErrorHidden = true;
    [Reactive] private bool _showLoadingIndicator = false;

    private readonly IConsignmentDetector _consignmentDetector;
    private readonly IPopupService _popupService;
    private readonly IAvailabilityService _availabilityService;
    private readonly ILogger<ConsignmentScannerSearchViewModel> _logger;
    /// <summary>
    /// Resolved anew each time OpenScannerInternal runs and kept here; it stays null until the
    /// first scan.
    /// </summary>
    private IScanner _scanner;
    /// <summary>
    /// Context string passed to the tracker along with the open-scanner button click.
    /// </summary>
    private readonly string _tracking;

    /// <summary>
    /// Raised after every finished input, and once per consignment number when a single scan yields
    /// several.
    /// </summary>
    public EventHandler InputFinished { get; set; }

    /// <summary>
    /// Recomputed by the detector on each read from the current ConsignmentNumber, so it always
    /// reflects the latest value.
    /// </summary>
    public bool IsInputValid => _consignmentDetector.IsValidCode(ConsignmentNumber);

    public ConsignmentScannerSearchViewModel(IServiceProvider serviceProvider, IConsignmentDetector detector, string tracking) : base(serviceProvider)
    {
        _consignmentDetector = detector;
        _availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
        _popupService = serviceProvider.GetRequiredService<IPopupService>();
        _logger = serviceProvider.GetRequiredService<ILogger<ConsignmentScannerSearchViewModel>>();

        this._tracking = tracking;

        OpenScannerCommand = CreateCommandFromTask(OpenScanner);
        SaveConsignmentNumberIfValidCommand = CreateCommandFromTask(SafeIfValid);
        OnInputFinishedCommand = CreateCommandFromTask(OnInputFinished);
        // The error text is set once here; later only its visibility changes, through
        // IsConsignmentNumberValidationErrorHidden.
        ErrorMessage = TranslationService.Translate("ScannerInvalidConsignmentNumber");
    }

    private async Task OpenScanner()
    {
        Tracker.TrackPrimaryButtonClick("open-scanner", TranslationService.Translate("ScannerOpenAccessibility"), _tracking);
        if (_availabilityService.IsInternetConnectionAvailable)
        {
            // Records whether permissions were missing before the call with true. If they were,
            // and that call then succeeds, the scanner opens only after a one-second pause.
            bool hasNotAllCameraPermissions = !await _availabilityService.HasAllCameraPermissionsAsync(false);

            if (await _availabilityService.HasAllCameraPermissionsAsync(true))
            {
                if (hasNotAllCameraPermissions)
                {
                    await Task.Delay(1000);
                }

                await OpenScannerInternal();
            }
            else
            {
                await _availabilityService.OpenCameraPermissionDialog();
            }
        }
        else
        {
            // Without a connection, neither the permission checks nor the scan run; a modal is
            // shown instead.
            await _navigationService.OpenModal(new NavigationModalMessage("no-internet-connection"));
        }
    }
    
    private async Task OpenScannerInternal()
    {
        _scanner = ServiceProvider.GetRequiredService<IScanner>();

        _scanner.ScanningTargets = ScanningTargets.Barcode1D;
        // Only codes matching one of these patterns count as a validation success, for example an
        // 18-digit number, or two capital letters, nine digits and two capital letters.
        var scannerValidator = new RegexScannerValidator([
            @"^[0-9]{18}$",
            @"^[A-Z]{2}[0-9]{9}[A-Z]{2}$",
            "01\n"
        ]);
        var result = await _scanner.Scan(scannerValidator.Validate);
        // Any state other than ValidationSuccess skips this block; only Canceled gets its own
        // handling below.
        if (result is { state: ScanState.ValidationSuccess, codes: not null })
        {
            var validString = result.codes.FirstOrDefault();
            if (validString is not null)
            {
                var consignmentNumbers = _consignmentDetector.HandleShipmentCode(validString);
                if (consignmentNumbers is not null && consignmentNumbers.Any())
                {
                    // Each number overwrites ConsignmentNumber before validation runs. With three
                    // numbers, the property ends up holding the third, and validation and
                    // InputFinished have each run three times.
                    foreach (var consignmentNumber in consignmentNumbers)
                    {
                        ConsignmentNumber = consignmentNumber;
                        OnInputFinished();
                        _logger.LogDebug("Code: {consignmentNumber}", consignmentNumber);
                    }
                }
                else
                {
                    // A null or empty result from the detector shows an error toast after a 100 ms
                    // wait.
                    await Task.Delay(100);
                    await _popupService.DisplayToast(new ToastMessage(TranslationService.Translate("InvalidConsignmentNumber"), toastType: ToastType.Error));
                }
            }
        }

        // A cancelled scan leads to the scanner info page instead.
        if (result is { state: ScanState.Canceled })
        {
            await NavigateTo("info-page-scanner");
        }
    }

    private void OnInputFinished()
    {
        // ReactiveCommand.Execute returns a cold observable, so this Subscribe call is what
        // actually runs the validation before InputFinished is raised.
        SaveConsignmentNumberIfValidCommand.Execute().Subscribe();
        InputFinished?.Invoke(this, EventArgs.Empty);
    }

    private void SafeIfValid()
    {
        // Valid input hides the error and invalid input shows it; a number the detector rejects
        // sets this flag to false.
        IsConsignmentNumberValidationErrorHidden = IsInputValid;
    }

    public ReactiveCommand<Unit, Unit> OpenScannerCommand
    {
        get => _openScannerCommand;
        set => this.RaiseAndSetIfChanged(ref _openScannerCommand, value);
    }

    public ReactiveCommand<Unit, Unit> SaveConsignmentNumberIfValidCommand
    {
        get => _saveConsignmentNumberIfValidCommand;
        set => this.RaiseAndSetIfChanged(ref _saveConsignmentNumberIfValidCommand, value);
    }

    public ReactiveCommand<Unit, Unit> OnInputFinishedCommand
    {
        get => _onInputFinishedCommand;
        set => this.RaiseAndSetIfChanged(ref _onInputFinishedCommand, value);
    }

    public string ErrorMessage
    {
        get => _errorMessage;
        set => this.RaiseAndSetIfChanged(ref _errorMessage, value);
    }

    public string ConsignmentNumber
    {
        get => _consignmentNumber;
        set => this.RaiseAndSetIfChanged(ref _consignmentNumber, value);
    }

    public bool IsConsignmentNumberValidationErrorHidden
    {
        get => _isConsignmentNumberValidationErrorHidden;
        set => this.RaiseAndSetIfChanged(ref _isConsignmentNumberValidationErrorHidden, value);
    }

    public bool ShowLoadingIndicator
    {
        get => _showLoadingIndicator;
        set => this.RaiseAndSetIfChanged(ref _showLoadingIndicator, value);
    }
}
