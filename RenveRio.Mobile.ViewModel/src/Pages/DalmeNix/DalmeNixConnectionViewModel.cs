/*
 * Connects the page to a parcel terminal and then waits in the terminal's session queue. Load
 * takes one of two paths. One scans Bluetooth advertisements filtered by a configured manufacturer
 * id, and the other, on an emulator or in mock mode, lets the user pick a terminal from a list.
 * Each found name is looked up through the service model, and the first success calls
 * TerminalDetected. TerminalDetected stops scanning and starts a timer that repeatedly runs
 * QueueCommand (OpenSession) until the queue position reaches zero, then moves on to withdrawal
 * payment or mail-piece identification. Failures go to HandleError, which escalates on the second
 * error, while the cancel commands raise a flag that keeps error and queue handling from
 * navigating during the cancel prompt.
 */
using System.Reactive;
using System.Reactive.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Dispatching;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.DalmeNix;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.Ui.Pages.DalmeNix.Base;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using Polly.CircuitBreaker;
using Shiny.BluetoothLE;
using CommunityToolkit.Maui.Core.Extensions;
using Microsoft.Extensions.Logging;
using Post.Mobile.CommunityToolkit.Attributes;
using RenveRio.Mobile.Business.Extensions;
using ObservableExtensions = RenveRio.Mobile.Business.Extensions.ObservableExtensions;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using System.Reactive.Disposables;
using ReactiveUI;
using System.Diagnostics.CodeAnalysis;
using TrackerExtensions = RenveRio.Mobile.Business.Extensions.TrackerExtensions;

namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix;

public partial class DalmeNixConnectionViewModel : BaseDalmeNixPageViewModel
{
    /// <summary>
    /// Each command field gets a generated reactive property, such as LoadCommand, which the
    /// constructor assigns and the modal messages and timer invoke.
    /// </summary>
    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;

    [Reactive] private ReactiveCommand<Unit, Unit> _cancelCommand;

    [Reactive] private ReactiveCommand<Unit, Unit> _openNearbyLocationsCommand;

    [Reactive] private ReactiveCommand<Unit, Unit> _stopScannerCommand;

    [Reactive] private ReactiveCommand<Unit, Unit> _queueCommand;
    
    [Reactive] private ReactiveCommand<Unit, Unit> _stopQueueingCommand;

    /// <summary>
    /// Set once in the constructor from the service model's interaction type, so the view can show
    /// deposit or withdrawal wording.
    /// </summary>
    [Reactive] private bool _isDeposit;

    /// <summary>
    /// Becomes true in TerminalDetected, after which later scan results and scan errors are
    /// ignored.
    /// </summary>
    [Reactive] private bool _isBlueToothConnected;
    
    /// <summary>
    /// True while OpenSession reports a non-zero queue position, and cleared when the position
    /// reaches zero or the user stops queueing.
    /// </summary>
    [Reactive] private bool _isWaitingForQueue;
    
    /// <summary>
    /// Formatted text built from the last session response, and also sent as tracking data when
    /// queueing is stopped.
    /// </summary>
    [Reactive] private string _queuePosition;
    
    [Reactive] private string _estimatedWaitingTime;

    private readonly IBluetoothService                               _bluetoothService;
    private readonly IRemoteConfig                                   _remoteConfig;
    private readonly IPlatformFeatures                               _platformFeatures;
    private readonly IDalmeNixServiceModel                             _dalmeNixServiceModel;
    private readonly ISettingsService                                _settingsService;
    private readonly ILogger<DalmeNixConnectionViewModel>              _logger;
    /// <summary>
    /// Interval between queue polls, which is also the delay before the first poll after detection.
    /// </summary>
    private readonly TimeSpan                                        _queuePoll;

    /// <summary>
    /// Seconds of waiting assumed per queue position; OpenSession turns it into minutes.
    /// </summary>
    private readonly int _queuePollMultiplicator;

    /// <summary>
    /// Raised by Cancel and StopQueueing while their confirmation runs, so HandleError and
    /// OpenSession do nothing that would open or replace a modal in the meantime.
    /// </summary>
    private bool _saveCancelAlertVisible;
    /// <summary>
    /// Guards the scan callback so only one terminal lookup runs at a time; results that arrive
    /// during a lookup are dropped, not queued.
    /// </summary>
    private bool _isLookupBusy;

    /// <summary>
    /// Subscription of the queue polling timer; disposing it stops further OpenSession calls.
    /// </summary>
    private IDisposable? KeepAliveInterval { get; set; }
    /// <summary>
    /// Only this class increments it and nothing here resets it, so every error after the first
    /// takes the support branch.
    /// </summary>
    private int          ErrorCount        { get; set; }

    /// <summary>
    /// Subscription of the Bluetooth scan, released and cleared by StopScanner.
    /// </summary>
    private IDisposable? ScanDisposable { get; set; }

    /// <summary>
    /// All dependencies come from the container, and GetRequiredService throws if one is not
    /// registered.
    /// </summary>
    public DalmeNixConnectionViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _bluetoothService      = serviceProvider.GetRequiredService<IBluetoothService>();
        _remoteConfig          = serviceProvider.GetRequiredService<IRemoteConfig>();
        _platformFeatures      = serviceProvider.GetRequiredService<IPlatformFeatures>();
        _dalmeNixServiceModel    = serviceProvider.GetRequiredService<IDalmeNixServiceModel>();
        _settingsService       = serviceProvider.GetRequiredService<ISettingsService>();
        _logger                = serviceProvider.GetRequiredService<ILogger<DalmeNixConnectionViewModel>>();

        // Each command's exceptions are routed to HandleExceptionAsync so a failing task does not
        // end the command, and both the command and that subscription are disposed with the page's
        // SubscriptionDisposables.
        LoadCommand           = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                   .DisposeWith(SubscriptionDisposables);

        CancelCommand         = ReactiveCommand.CreateFromTask(Cancel).DisposeWith(SubscriptionDisposables);
        CancelCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                     .DisposeWith(SubscriptionDisposables);
        
        OpenNearbyLocationsCommand        = ReactiveCommand.CreateFromTask(OpenNearbyLocations).DisposeWith(SubscriptionDisposables);
        OpenNearbyLocationsCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                                  .DisposeWith(SubscriptionDisposables);

        StopScannerCommand    = ReactiveCommand.Create(StopScanner).DisposeWith(SubscriptionDisposables);
        StopScannerCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                          .DisposeWith(SubscriptionDisposables);
        
        StopQueueingCommand   = ReactiveCommand.CreateFromTask(StopQueueing).DisposeWith(SubscriptionDisposables);
        StopQueueingCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                           .DisposeWith(SubscriptionDisposables);

        QueueCommand          = ReactiveCommand.CreateFromTask(OpenSession).DisposeWith(SubscriptionDisposables);
        QueueCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                    .DisposeWith(SubscriptionDisposables);

        IsDeposit             = _dalmeNixServiceModel.InteractionType == EDalmeNixInteractiontype.Deposit;

        // Both poll values are read from remote config once, so config changes take effect only
        // for a new view model.
        _queuePoll            = TimeSpan.FromSeconds(_remoteConfig.GetAppConfig().DalmeNixSessionQueuePollSeconds);
        _queuePollMultiplicator = _remoteConfig.GetAppConfig().DalmeNixSessionQueuePositionMultiplicatorSeconds;
    }
    
    /// <summary>
    /// Emulators and the developer mock setting cannot scan real terminals, so they use the manual
    /// picker instead.
    /// </summary>
    private async Task Load()
    {
        if (_platformFeatures.IsRunningOnEmulator() || _settingsService.IsDeveloperMockBleModeEnabled)
        {
            await LoadForSimulator();
        }
        else
        {
            await LoadBluetoothConnection();
        }
    }

    private async Task LoadBluetoothConnection()
    {
        Tracker.TrackProcess("process_mp24_recognition", "process_start", "1", "connection-start", TranslationService.Translate("DalmeNixConnectionActionTitle"));

        // Without permissions, a modal is shown that carries LoadCommand, so it can start loading
        // again, and no scan is started.
        var hasPermissions = await _bluetoothService.HasRequiredBluetoothPermissions();
        if (!hasPermissions)
        {
            await OpenModal
            (
                "mp24",
                new DalmeNixPageMessage("missing-bluetooth-permissions", new DalmeNixNoPermissionMessage(LoadCommand)),
                false,
                false
            );
            return;
        }

        var scanningLimitSeconds = _remoteConfig.GetAppConfig().DalmeNixTerminalScanningLimitSeconds;
        // The token cancels itself after the configured limit, ending the scan through
        // WithCancellation even if no terminal was found.
        var scanningCts          = new CancellationTokenSource(TimeSpan.FromSeconds(scanningLimitSeconds));
        // The config value is narrowed to ushort, the width of a Bluetooth manufacturer id.
        var manufacturerId       = (ushort)_remoteConfig.GetAppConfig().DalmeNixTerminalManufacturerIdentifier;

        // Results are observed on the main thread, so the busy flag below is read and set on one
        // thread before the first await.
        ScanDisposable = _bluetoothService.ScanByManufacturerId(manufacturerId)
                                          .WithCancellation(scanningCts.Token)
                                          .ObserveOn(RxApp.MainThreadScheduler)
                                          .Subscribe
                                          (
                                              async scanResult =>
                                              {
                                                  if (_isLookupBusy)
                                                  {
                                                      return;
                                                  }

                                                  // Set before awaiting the lookup, so any result that
                                                  // arrives while the lookup is pending returns at the
                                                  // check above.
                                                  _isLookupBusy = true;
                                                  try
                                                  {
                                                      // A device with no advertised local name is looked
                                                      // up with an empty string.
                                                      var terminalFound = await _dalmeNixServiceModel.LookupTerminal(scanResult.AdvertisementData.LocalName ?? string.Empty);
                                                      // The connection check stops a second successful
                                                      // lookup from starting another poll timer.
                                                      if (terminalFound && IsBlueToothConnected == false)
                                                      {
                                                          Tracker.TrackProcess("process_mp24_recognition", "process_complete", "1", "connection-complete", "Automat erkannt");
                                                          TerminalDetected();
                                                      }
                                                  }
                                                  catch (IsolatedCircuitException)
                                                  {
                                                  }
                                                  catch (Exception ex)
                                                  {
                                                      Tracker.TrackException(ex);
                                                      // Terminal not found, keep scanning
                                                  }
                                                  finally
                                                  {
                                                      // Cleared in finally so a failed lookup still lets
                                                      // the next scan result be tried.
                                                      _isLookupBusy = false;
                                                  }
                                              },
                                              async err =>
                                              {
                                                  // A scan error after a terminal was found is
                                                  // ignored; before that it counts as a connection
                                                  // failure.
                                                  if (IsBlueToothConnected == false)
                                                  {
                                                      await HandleError();
                                                  }
                                              }
                                          )
                                          .DisposeWith(SubscriptionDisposables);
    }

    /// <summary>
    /// Shows a fixed list of terminal labels and maps the chosen label to its terminal identifier
    /// before the same lookup the scan uses. Dismissing the sheet yields null, which becomes the
    /// cancel text.
    /// </summary>
    private async Task LoadForSimulator()
    {
        string[] terminals =
        [
            "Espace",
            "Zollikofen (Demo Terminal)",
            "Mock 1",
            "Mock 2"
        ];

        // A short pause before the action sheet is shown.
        await Task.Delay(500);

        var action = await DialogService.DisplayActionSheet("BLE-Scanner im Simulator nicht verfügbar, Terminal wählen", "Abbrechen", null, terminals) ?? "Abbrechen";

        // The checks run in sequence but each identifier differs from every label, so at most one
        // replacement applies.
        if (action.Equals("Espace"))
        {
            action = "SP4G0003";
        }

        if (action.Equals("Zollikofen (Demo Terminal)"))
        {
            action = "SP4GXXXX";
        }

        if (action.Equals("Mock 1"))
        {
            action = "MOCKXX1";
        }

        if (action.Equals("Mock 2"))
        {
            action = "MOCKXX2";
        }

        // Cancelling the picker counts as a connection error, so it increments ErrorCount like a
        // failed scan.
        if (action.Equals("Abbrechen"))
        {
            await HandleError();
        }
        else
        {
            try
            {
                var terminalFound = await bdp.LookupTerminal(action);
                if (terminalFound)
                {
                    TerminalDetected();
                }
            }
            // DalmeNix-API not reachable?
            catch (IsolatedCircuitException)
            {
            }
            catch (Exception ex)
            {
                // Here a lookup failure leads to the general error page, while the scan path logs
                // it and keeps scanning.
                _logger.LogError(ex, "Error while lookup terminal");
                await NavigateToError(ex);
            }
        }
    }

    /// <summary>
    /// Chooses the error modal by count. On the first error, ErrorCount is 1 and an info modal
    /// offers retry or cancel. On the second, ErrorCount is 2 and a support modal offers nearby
    /// locations.
    /// </summary>
    private async Task HandleError()
    {
        // No error is counted or shown while a cancel confirmation is open.
        if (_saveCancelAlertVisible)
        {
            return;
        }

        ErrorCount++;

        if (ErrorCount >= 2)
        {
            Tracker.TrackProcess("process_mp24_recognition", "process_cancel", "1", "connection-failed", TranslationService.Translate("DalmeNixConnectionSecondErrorActionTitle"));
            Tracker.TrackErrorMessage("connection_error", "pickup-locker-box-no-connection", string.Empty, "mp24-connection-error", new Dictionary<string, object>
            {
                {
                    "error_message", TranslationService.Translate("DalmeNixConnectionSecondErrorActionTitle")
                }
            });
            await OpenModal
            (
                "mp24",
                new DalmeNixPageMessage("error", new DalmeNixErrorPageMessage
                (
                    DalmeNixErrorPageType.SUPPORT,
                    DalmeNixErrorGlyphType.ERROR,
                    TranslationService.Translate("DalmeNixConnectionTitle"),
                    TranslationService.Translate("DalmeNixConnectionSecondErrorActionTitle"),
                    async () =>
                    {
                        // The modal is closed before the command runs, so the location finder is
                        // not opened on top of it.
                        await NavigateBack();
                        OpenNearbyLocationsCommand.Execute().Subscribe();
                    },
                    TranslationService.Translate("DalmeNixConnectionSecondErrorNearbyLocations"),
                    trackingContext: "mp24-connection-error")),
                false
            );
        }
        else
        {
            Tracker.TrackProcess("process_mp24_recognition", "process_cancel", "1", "compartment-not-recognized", TranslationService.Translate("DalmeNixConnectionFirstErrorActionTitle"));
            Tracker.TrackErrorMessage("recognition_error", "pickup-locker-box-not-recognised", string.Empty, "mp24-recognition-error", new Dictionary<string, object>
            {
                {
                    "error_message", TranslationService.Translate("DalmeNixConnectionTitle")
                }
            });
            // The retry action closes the modal and runs LoadCommand again, which starts a new
            // scan or picker.
            await OpenModal
            (
                "mp24",
                new DalmeNixPageMessage("error", new DalmeNixErrorPageMessage
                (
                    DalmeNixErrorPageType.INFO,
                    DalmeNixErrorGlyphType.ERROR,
                    TranslationService.Translate("DalmeNixConnectionTitle"),
                    TranslationService.Translate("DalmeNixConnectionFirstErrorActionTitle"),
                    async () =>
                    {
                        Tracker.TrackPrimaryButtonClick("reconnect-device", TranslationService.Translate("DalmeNixConnectionFirstErrorRetry"), "mp24-recognition-error");
                        await NavigateBack();
                        LoadCommand.Execute().Subscribe();
                    },
                    TranslationService.Translate("DalmeNixConnectionFirstErrorRetry"),
                    async () =>
                    {
                        Tracker.TrackSecondaryButtonClick("abort", TranslationService.Translate("DalmeNixCancel"), "mp24-recognition-error");
                        await NavigateBack();
                        // Cancelling from the error modal uses the same confirmation as the page's
                        // cancel button.
                        CancelCommand.Execute().Subscribe();
                    },
                    TranslationService.Translate("DalmeNixCancel"),
                    TranslationService.Translate("DalmeNixConnectionFirstErrorActionDescription"),
                    TranslationService.Translate("DalmeNixConnectionFirstErrorInfoTitle"),
                    TranslationService.Translate("DalmeNixConnectionFirstErrorInfoDescription"),
                    "mp24-recognition-error")),
                false
            );
        }
    }

    /// <summary>
    /// Called once per connection. It marks the connection, stops scanning, and starts polling.
    /// </summary>
    private void TerminalDetected()
    {
        IsBlueToothConnected = true;
        StopScanner();
        Tracker.TrackEvent("view_content", "link", "device-connected", TranslationService.Translate("DalmeNixConnectionActionTitle"), "mp24-device-connected");
        // ReactiveUI's InvokeCommand runs the command only when it can execute, so a tick that
        // comes while an earlier OpenSession is still running is skipped.
        KeepAliveInterval = Observable.Interval(_queuePoll)
                                      .ObserveOn(RxApp.MainThreadScheduler)
                                      .Select(time => Unit.Default)
                                      .InvokeCommand(this, x => x.QueueCommand);
    }

    /// <summary>
    /// One poll of the terminal queue: creates a session if none exists, otherwise keeps the
    /// existing one alive, and acts on the returned position.
    /// </summary>
    private async Task OpenSession()
    {
        try
        {
            // A null result leaves all state unchanged, and polling continues on the next tick.
            var session = _dalmeNixServiceModel.SessionId == Guid.Empty ? await _dalmeNixServiceModel.CreateSession() : await _dalmeNixServiceModel.KeepSessionAlive();

            if (session is not null)
            {
                _logger.LogInformation($"DalmeNix24 Session: {session.SessionId}, QueuePosition {session.QueuePosition}");
                QueuePosition = string.Format(TranslationService.Translate("DalmeNixConnectionQueuePosition"), session.QueuePosition);
                // The estimate in minutes is position times seconds per position over 60. For
                // example, position 3 with 40 seconds gives 120 / 60 = 2.
                EstimatedWaitingTime = string.Format(TranslationService.Translate("DalmeNixConnectionQueueWaiting"), session.QueuePosition * _queuePollMultiplicator / 60);
                // The labels are updated first so they stay current, but no navigation or waiting
                // state change happens while a cancel prompt is open.
                if (_saveCancelAlertVisible)
                {
                    return;
                }

                if (session.QueuePosition == 0)
                {
                    IsWaitingForQueue = false;
                    // Polling stops before navigating, so no further session calls run once the
                    // terminal is free.
                    KeepAliveInterval?.Dispose();
                    // Storing the id makes later calls take the keep-alive branch and gives the
                    // following pages the session.
                    _dalmeNixServiceModel.SessionId = session.SessionId;

                    // Navigation runs through the dispatcher, so the connection modal is closed
                    // before the next page or modal opens.
                    if (_dalmeNixServiceModel.InteractionType == EDalmeNixInteractiontype.Withdrawal)
                    {
                        await Dispatcher.DispatchAsync(async () =>
                        {
                            await CloseModal(true);
                            await NavigateTo("mp24", new DalmeNixPageMessage("payment-withdrawal", null), false);
                        });
                    }
                    else
                    {
                        await Dispatcher.DispatchAsync(async () =>
                        {
                            await CloseModal(true);
                            await OpenModal("mp24", new DalmeNixPageMessage("mailpiece-identification"), false, true);
                        });
                    }
                }
                else
                {
                    // A non-zero position only updates the waiting state; the timer keeps polling.
                    Tracker.TrackProcess("process_mp24_recognition", "process_waiting", "1", "occupied", TranslationService.Translate("DalmeNixConnectionTerminalOccupied"));
                    IsWaitingForQueue = true;
                }
            }
        }
        // DalmeNix-API not reachable?
        catch (IsolatedCircuitException)
        {
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error in OpenSession");
            await NavigateToError(ex);
        }
    }

    /// <summary>
    /// Asks for confirmation through SafeCancelDalmeNixFlow. Only when that returns true is the
    /// occupied state tracked, polling stopped and waiting cleared.
    /// </summary>
    private async Task StopQueueing()
    {
        var additionalInfo = new Dictionary<string, object>
            {
                { "queue-position", QueuePosition ?? "n/a" },
                { "estimated-waiting-time", EstimatedWaitingTime ?? "n/a" },
            };
        Tracker.TrackPrimaryButtonClick("go-to-home", TranslationService.Translate("DalmeNixConnectionQueueCancel"), "mp24-occupied", additionalInfo);
        // The flag is raised around the await, so polls or errors during the prompt do not
        // navigate, and it is lowered afterwards whatever the answer.
        _saveCancelAlertVisible = true;
        var currentProcess = await SafeCancelDalmeNixFlow();
        if (currentProcess)
        {
            Tracker.TrackErrorMessage("system_error", "pickup-locker-box-occupied", string.Empty, "mp24-occupied", additionalInfo);
            KeepAliveInterval?.Dispose();
            IsWaitingForQueue = false;
        }
        _saveCancelAlertVisible = false;
    }

    /// <summary>
    /// Same confirmation pattern as StopQueueing, but on the connection screen, so a confirmed
    /// cancel stops the scanner.
    /// </summary>
    private async Task Cancel()
    {
        _saveCancelAlertVisible = true;
        var currentProcess = await SafeCancelDalmeNixFlow();
        if (currentProcess)
        {
            Tracker.TrackPrimaryButtonClick("abort", TranslationService.Translate("Cancel"), "terminal-connection");
            StopScanner();
        }
        _saveCancelAlertVisible = false;
    }
    
    private async Task OpenNearbyLocations()
    {
        Tracker.TrackPrimaryButtonClick("open-places", TranslationService.Translate("DalmeNixConnectionSecondErrorNearbyLocations"), "mp24-connection-error");
        // The flow is cancelled first, which also stops scanning and polling, and the short delay
        // comes before navigating to the location finder.
        await CancelDalmeNixFlow();
        await Task.Delay(500);
        await NavigateTo("location-finder-search");
    }

    /// <summary>
    /// Stops the platform scan and drops the subscription; clearing the field makes later calls
    /// only repeat the service stop.
    /// </summary>
    private void StopScanner()
    {
        _bluetoothService.StopScanner();
        ScanDisposable?.Dispose();
        ScanDisposable = null;
    }

    /// <summary>
    /// Stops scanning and polling before the general error page, so neither can trigger further
    /// navigation.
    /// </summary>
    private async Task NavigateToError(Exception? ex = null)
    {
        StopScanner();
        KeepAliveInterval?.Dispose();
        await NavigateToGeneralError(ex, null, nameof(NavigateToError));
    }
    
    /// <summary>
    /// Scanning and polling are released before the base cancellation runs.
    /// </summary>
    protected override async Task CancelDalmeNixFlow()
    {
        StopScanner();
        KeepAliveInterval?.Dispose();
        await base.CancelDalmeNixFlow();
    }
}
