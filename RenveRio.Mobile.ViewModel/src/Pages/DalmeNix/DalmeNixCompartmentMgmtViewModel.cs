/*
 * Drives one compartment through opening, use and closing in a deposit or pickup flow, keeping its
 * progress in bdp. Load sets the texts and opens the compartment, or marks it open when
 * bdp.PaymentSuccess is set. Two Observable.Interval timers, started in the constructor, fire
 * CheckOpenCommand and CheckCloseCommand on the main thread. IsReadyToCheckOpen and
 * IsReadyToCheckClose act as the commands' canExecute gates, so only the phase whose flag is set
 * actually runs. CheckOpen waits for Open or a timeout and then hands over to CheckClose, which
 * polls the door until it closes and then finishes, reopens a bigger compartment or raises an
 * error. CleanUp disposes both timers and closes any popup, so polling cannot resume after it has
 * run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Linq;
using System.Threading.Tasks;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;
using RenveRio.Mobile.Business.Services.DalmeNix.Model;
using RenveRio.Mobile.Ui.Pages.DalmeNix.Base;
using ReactiveUI;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Models.DalmeNix;
using RenveRio.Mobile.ViewModel.Abstraction;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.ViewModel.Navigation.Messages.WizardMessages;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using Post.Mobile.CommunityToolkit.Attributes;
using Microsoft.Maui.Dispatching;
using CommunityToolkit.Mvvm.Messaging;

namespace RenveRio.Mobile.ViewModel.Pages.DalmeNix
{
    /// <summary>
    /// Relies on bdp, Tracker, TranslationService, Dispatcher and the navigation helpers inherited
    /// from BaseDalmeNixPageViewModel.
    /// </summary>
    public class DalmeNixCompartmentMgmtViewModel : BaseDalmeNixPageViewModel
    {
        #region Public reactive

        [Reactive]
        private bool _isDeposit;

        [Reactive]
        private string _title;

        [Reactive]
        private string _actionMessage;

        [Reactive]
        private string _actionOkMessage;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _loadCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _openBiggerCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _cancelCommand;

        /// <summary>
        /// Becomes true once the compartment is opened or treated as open. CheckClose then
        /// overwrites it with the negated DoorClosed result on every close tick.
        /// </summary>
        [Reactive]
        private bool _open;

        [Reactive]
        private byte[] _svgData;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _checkOpenCommand;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _checkCloseCommand;

        /// <summary>
        /// Serves as the canExecute of CheckOpenCommand. While it is false, timer ticks do not run
        /// CheckOpen, and _openElapsed does not advance.
        /// </summary>
        [Reactive]
        private bool _isReadyToCheckOpen;

        /// <summary>
        /// Serves as the canExecute of CheckCloseCommand. It is set only after the illustration has
        /// loaded, or by OpenBiggerCompartment.
        /// </summary>
        [Reactive]
        private bool _isReadyToCheckClose;

        /// <summary>
        /// Set when the user asks for a bigger compartment. Once the current door closes,
        /// OpenCompartment then takes the OpenBiggerDeposit path and skips the PaymentSuccess
        /// shortcut.
        /// </summary>
        [Reactive]
        private bool _openBigger;

        [Reactive]
        private bool _isOpenBiggerPossible;

        #endregion

        #region Private reactive

        /// <summary>
        /// Subscription that feeds the open-poll timer into CheckOpenCommand. It is disposed only
        /// in DisposeTimers and is never recreated, because it is built only in the constructor.
        /// </summary>
        private IDisposable CheckOpenInterval;

        private IDisposable CheckCloseInterval;

        #endregion

        #region Timer

        private readonly IRemoteConfig _remoteConfig;
        private readonly IPopupService _popupService;
        private readonly ILogger<DalmeNixCompartmentMgmtViewModel> _logger;
        private readonly TimeSpan _openPoll;
        private readonly TimeSpan _openTimeout;
        private readonly TimeSpan _closePoll;
        /// <summary>
        /// Not readonly because HandleOpenedCompartment switches it to the second, popup-phase
        /// timeout, and OnPopupPopped and CantClose switch it back.
        /// </summary>
        private TimeSpan _closeTimeout;
        /// <summary>
        /// Grows by one poll period per executed tick, not by wall-clock time, so ticks skipped by
        /// the canExecute gate do not count.
        /// </summary>
        private TimeSpan _openElapsed;
        private TimeSpan _closeElapsed;
        /// <summary>
        /// Once set, it stays true until CantClose or CleanUp clears it. OnPopupPopped leaves it
        /// set, so a second expiry goes straight to the final timeout branch.
        /// </summary>
        private bool _popupOpen;
        /// <summary>
        /// Counts how often CantClose has given a deposit a second chance. Only the first call, at
        /// count 0, gets one.
        /// </summary>
        int _popupDisplayCount;

        #endregion

        public DalmeNixCompartmentMgmtViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
            _popupService = serviceProvider.GetRequiredService<IPopupService>();
            _logger = serviceProvider.GetRequiredService<ILogger<DalmeNixCompartmentMgmtViewModel>>();

            // Load runs only when the view invokes LoadCommand. The constructor itself never calls
            // it.
            LoadCommand = ReactiveCommand.CreateFromTask(_ => Load())
                .DisposeWith(SubscriptionDisposables);

            // IsBusy tracks only LoadCommand. The poll commands do not mark the page busy.
            LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy, initialValue: false)
                .DisposeWith(SubscriptionDisposables);

            LoadCommand.ThrownExceptions.Subscribe(async ex => { await HandleExceptionAsync(ex); })
                .DisposeWith(SubscriptionDisposables);

            // WhenAnyValue on IsReadyToCheckOpen makes that flag the command's canExecute.
            // InvokeCommand from the interval drops ticks while it is false.
            CheckOpenCommand = ReactiveCommand.CreateFromTask(CheckOpen,
                    this.WhenAnyValue(vm => vm.IsReadyToCheckOpen))
                .DisposeWith(SubscriptionDisposables);
            CheckOpenCommand.ThrownExceptions.Subscribe(async ex => { await HandleExceptionAsync(ex); })
                .DisposeWith(SubscriptionDisposables);

            OpenBiggerCommand = ReactiveCommand.Create(OpenBiggerCompartment)
                .DisposeWith(SubscriptionDisposables);

            OpenBiggerCommand.ThrownExceptions.Subscribe(async ex => { await HandleExceptionAsync(ex); })
                .DisposeWith(SubscriptionDisposables);

            CheckCloseCommand = ReactiveCommand.CreateFromTask(CheckClose,
                this.WhenAnyValue(vm => vm.IsReadyToCheckClose)).DisposeWith(SubscriptionDisposables);

            CheckCloseCommand.ThrownExceptions.Subscribe(async ex => { await HandleExceptionAsync(ex); })
                .DisposeWith(SubscriptionDisposables);

            CancelCommand = ReactiveCommand.CreateFromTask(SafeCancel)
                .DisposeWith(SubscriptionDisposables);

            CancelCommand.ThrownExceptions.Subscribe(async ex => { await HandleExceptionAsync(ex); })
                .DisposeWith(SubscriptionDisposables);

            // The config values are in seconds. For example, an open poll of 2 and a timeout of 10
            // make CheckOpen call CantOpen on its fifth executed tick if the door is still not
            // open.
            _openPoll = TimeSpan.FromSeconds(_remoteConfig.GetAppConfig().DalmeNixCompartmentOpenPollSeconds);
            _openTimeout = TimeSpan.FromSeconds(_remoteConfig.GetAppConfig().DalmeNixCompartmentOpenTimeoutSeconds);
            _openElapsed = TimeSpan.FromSeconds(0);

            _closePoll = TimeSpan.FromSeconds(_remoteConfig.GetAppConfig().DalmeNixCompartmentClosePollSeconds);
            _closeTimeout = TimeSpan.FromSeconds(_remoteConfig.GetAppConfig().DalmeNixCompartmentCloseTimeoutSeconds);
            _closeElapsed = TimeSpan.FromSeconds(0);

            // IsDeposit is set here, before Load, so the texts and branches see it.
            // SetOpenBiggerPossible recomputes it from the same source.
            IsDeposit = bdp.InteractionType == EDalmeNixInteractiontype.DEPOSIT;

            // Starts ticking as soon as the view model is built. The first tick comes one poll
            // period later, and ticks do nothing until IsReadyToCheckOpen becomes true.
            CheckOpenInterval = Observable.Interval(_openPoll)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Select(time => Unit.Default)
                .InvokeCommand(this, x => x.CheckOpenCommand);

            CheckCloseInterval = Observable.Interval(_closePoll)
                .ObserveOn(RxApp.MainThreadScheduler)
                .Select(time => Unit.Default)
                .InvokeCommand(this, x => x.CheckCloseCommand);
        }

        #region Actions

        /// <summary>
        /// Setting Open to false before disposal leaves a stopped page showing a closed
        /// compartment. Once disposed, the timers cannot restart for this instance.
        /// </summary>
        public void DisposeTimers()
        {
            Open = false;
            CheckOpenInterval?.Dispose();
            CheckCloseInterval?.Dispose();
        }

        private async Task Load()
        {
            // Holds off open polling while the titles are set.
            IsReadyToCheckOpen = false;
            if (IsDeposit)
            {
                Title = TranslationService.Translate("DalmeNixCompartmentMgmtDeposit");
                ActionMessage = TranslationService.Translate("DalmeNixCompartmentMgmtDoDeposit");
                ActionOkMessage = TranslationService.Translate("DalmeNixCompartmentMgmtDepositOk");
            }
            else
            {
                Title = TranslationService.Translate("DalmeNixCompartmentMgmtPickup");
                ActionMessage = TranslationService.Translate("DalmeNixCompartmentMgmtDoPickup");
                ActionOkMessage = TranslationService.Translate("DalmeNixCompartmentMgmtPickupOk");
            }

            // Enables open polling before the open request is awaited, so ticks during a slow
            // OpenDeposit or PickupMailpiece call already count toward the open timeout.
            IsReadyToCheckOpen = true;
            // Resets the bigger-compartment request that bdp carries, so a fresh load starts with
            // the normal compartment.
            bdp.IsBiggerCompartmentRequested = false;
            await OpenCompartment();
            await SetOpenBiggerPossible();
        }

        /// <summary>
        /// Runs once per open-poll tick while IsReadyToCheckOpen is true, and either times out or
        /// switches to the close phase.
        /// </summary>
        private async Task CheckOpen()
        {
            IsReadyToCheckClose = false;
            // Elapsed time is added before the check. With a poll of 2 and a timeout of 10, the
            // ticks give 2, 4, 6, 8, 10, and the fifth tick meets the >= test.
            _openElapsed = _openElapsed.Add(_openPoll);

            if (IsReadyToCheckOpen)
            {
                if (!Open && _openElapsed.TotalSeconds >= _openTimeout.TotalSeconds)
                {
                    await CantOpen();
                }
                else if (Open)
                {
                    try
                    {
                        // Phase switch: open polling stops, the illustration loads into SvgData,
                        // and only then does close polling start. Clearing OpenBigger here ends a
                        // bigger-compartment round once its door reports open.
                        OpenBigger = false;
                        IsReadyToCheckOpen = false;
                        SvgData = await bdp.GetIllustration();
                        IsReadyToCheckClose = true;
                    }
                    catch (Polly.CircuitBreaker.IsolatedCircuitException)
                    {
                    }
                    catch (Exception e)
                    {
                        _logger.LogError(e, "Error in CheckOpen, GetIllustration");
                        await ShowError(e);
                    }
                }
            }
        }

        /// <summary>
        /// A bigger compartment is offered only for deposits that already have a CompartmentId. In
        /// every other case the flag is cleared.
        /// </summary>
        private async Task SetOpenBiggerPossible()
        {
            IsDeposit = bdp.InteractionType == EDalmeNixInteractiontype.DEPOSIT;

            if (!IsDeposit || string.IsNullOrEmpty(bdp?.CompartmentId))
            {
                IsOpenBiggerPossible = false;
                return;
            }

            try
            {
                // An IsolatedCircuitException is ignored here and leaves IsOpenBiggerPossible at
                // its previous value.
                IsOpenBiggerPossible = await bdp.CheckBiggerDeposit();
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Error in Load");
                await NavigateToGeneralError(e, null, nameof(SetOpenBiggerPossible));
            }
        }

        /// <summary>
        /// Opens the compartment through bdp and sets Open on success. Failures go to ShowError,
        /// except IsolatedCircuitException, which is ignored and leaves Open false, so CheckOpen
        /// eventually times out.
        /// </summary>
        private async Task OpenCompartment()
        {
            Tracker.TrackProcess("process_mp24_compartment_handling", "process_start",
                "1", "compartment-start",
                TranslationService.Translate("DalmeNixCompartmentMgmtOpening"));

            Tracker.TrackEvent("view_content", "info", "opening-compartment",
                TranslationService.Translate("DalmeNixCompartmentMgmtOpening"), "mp24-open-compartment");

            // After a successful payment, the normal compartment is treated as already open and no
            // open request is sent. A bigger-compartment request still goes to the server.
            if (bdp.PaymentSuccess && !OpenBigger)
            {
                Open = true;
            }
            else
            {
                try
                {
                    if (IsDeposit)
                    {
                        if (!OpenBigger)
                        {
                            var compartment = await bdp.OpenDeposit(bdp?.DepositRequest);
                            // The returned id replaces bdp.CompartmentId. Later pickup matching,
                            // EnforceDeposit and SetOpenBiggerPossible all read it from there.
                            bdp.CompartmentId = compartment.CompartmentId;
                        }
                        else
                        {
                            var compartment = await bdp.OpenBiggerDeposit(bdp?.DepositRequest);
                            bdp.CompartmentId = compartment.CompartmentId;
                        }

                        Tracker.TrackProcess("process_mp24_compartment_handling",
                            "process_progress", "2",
                            "compartment-open",
                            TranslationService.Translate("DalmeNixCompartmentMgmtOpen"));

                        Open = true;

                        // Rechecks whether a bigger compartment is possible, now for the
                        // compartment that was just opened.
                        await SetOpenBiggerPossible();

                        _logger.LogInformation("Opened CompartmentId " + bdp?.CompartmentId);
                    }
                    else
                    {
                        // A pickup opens the compartment already held in bdp.CompartmentId, and no
                        // new id is returned.
                        await bdp.PickupMailpiece(bdp?.CompartmentId);

                        Tracker.TrackProcess("process_mp24_compartment_handling",
                            "process_progress", "2",
                            "compartment-open",
                            TranslationService.Translate("DalmeNixCompartmentMgmtOpen"));

                        Open = true;
                        _logger.LogInformation("Opened CompartmentId " + bdp?.CompartmentId);
                    }
                }
                catch (Polly.CircuitBreaker.IsolatedCircuitException)
                {
                }
                catch (Exception e)
                {
                    _logger.LogError(e,
                        "Error in OpenCompartment, " +
                        (IsDeposit ? $"DepositMailpiece, OpenBigger {OpenBigger}" : "PickupMailpiece"));
                    await ShowError(e);
                }
            }
        }

        /// <summary>
        /// Runs once per close-poll tick while IsReadyToCheckClose is true. It reads the door state
        /// and routes to the open or closed handler.
        /// </summary>
        private async Task CheckClose()
        {
            // If the request fails, the default result (door not closed, not empty) comes back, so
            // this tick counts as an open door.
            var closedResult = await GetCompartmentClosed();

            Open = !(bool)closedResult.DoorClosed;
            var isCompartmentEmpty = (bool)closedResult.Empty;

            // Elapsed time advances on every executed close tick, whatever the door state.
            _closeElapsed = _closeElapsed.Add(_closePoll);

            // The flag is checked again because the awaited request, or ShowError inside it, can
            // clear it during the tick.
            if (Open && IsReadyToCheckClose)
            {
                await HandleOpenedCompartment();
            }
            else if (IsReadyToCheckClose)
            {
                await HandleClosedCompartment(isCompartmentEmpty);
            }
        }

        private async Task HandleClosedCompartment(bool isEmpty)
        {
            // The first compartment has been closed after a bigger request. The counters reset,
            // open polling resumes, and OpenCompartment now calls OpenBiggerDeposit because
            // OpenBigger is still true.
            if (OpenBigger)
            {
                IsReadyToCheckClose = false;
                IsReadyToCheckOpen = true;

                _closeElapsed = new TimeSpan(0, 0, 0);
                _openElapsed = new TimeSpan(0, 0, 0);

                bdp.IsBiggerCompartmentRequested = false;
                await OpenCompartment();
            }
            else if (IsDeposit)
            {
                // A deposit whose compartment closed while reported empty is handed to the user to
                // decide. Otherwise it is treated as loaded.
                if (isEmpty)
                {
                    await HandleClosedAndEmpty();
                }
                else
                {
                    Tracker.TrackProcess("process_mp24_compartment_handling",
                        "process_complete", "3",
                        "compartment-loaded", "Erfolgreich aufgegeben");
                    await Finish();
                }
            }
            else
            {
                // Removes the withdrawal entry for this compartment, if the list and a match
                // exist, before finishing the pickup.
                var withdrawal = bdp.MailpieceWithdrawalList?.MailpieceWithdrawal
                    ?.FirstOrDefault(m => m.CompartmentId == bdp.CompartmentId);
                if (withdrawal is not null)
                {
                    bdp.MailpieceWithdrawalList.MailpieceWithdrawal.Remove(withdrawal);
                }
                
                Tracker.TrackProcess("process_mp24_compartment_handling",
                    "process_complete", "3",
                    "compartment-withdraw", "Erfolgreich abgeholt");
                await Finish();
            }
        }

        /// <summary>
        /// Shows a yes/no dialog. Yes closes the dialog and forces the deposit through
        /// EnforceDeposit, and No closes it and reports a user-cancelled CompartmentNotClosed
        /// error.
        /// </summary>
        private async Task HandleClosedAndEmpty()
        {
            var placementHelpText = TranslationService.Translate("DalmeNixMailpieceNotDetectedTitleDescription");

            await OpenModal("mp24",
                new DalmeNixPageMessage("error", new DalmeNixErrorPageMessage(DalmeNixErrorPageType.DIALOG,
                    DalmeNixErrorGlyphType.EXCLAMATIONMARK,
                    TranslationService.Translate("DalmeNixSessionExpiredTitle"),
                    TranslationService.Translate("DalmeNixMailpieceNotDetectedTitle"), async () =>
                    {
                        await NavigateBack(null, true);
                        await EnforceDeposit();
                    }, TranslationService.Translate("Ja"), async () =>
                    {
                        await NavigateBack(null, true);
                        await HandleClientError(EClientErrorType.CompartmentNotClosedUserCanceled);
                    }, TranslationService.Translate("Nein"), placementHelpText)));
        }

        /// <summary>
        /// Confirms the deposit with the server using the current CompartmentId and DepositRequest,
        /// then finishes as a loaded deposit.
        /// </summary>
        private async Task EnforceDeposit()
        {
            try
            {
                await bdp.EnforceDeposit(bdp.CompartmentId, bdp.DepositRequest);

                Tracker.TrackProcess("process_mp24_compartment_handling",
                    "process_complete", "3",
                    "compartment-loaded", "Erfolgreich aufgegeben");
                await Finish();
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Error in EnforceDeposit");
                await ShowError(e);
            }
        }

        /// <summary>
        /// Escalates an open door in stages once _closeElapsed reaches _closeTimeout. For example,
        /// with a first timeout of 60, a second of 30 and a poll of 5, the popup appears after 12
        /// ticks, and 6 ticks later the last branch fires. If the popup is dismissed, OnPopupPopped
        /// restores the 60 seconds, so the last branch fires after 12 more ticks.
        /// </summary>
        private async Task HandleOpenedCompartment()
        {
            // During a bigger-compartment round, no popup is shown and the timeout goes straight
            // to the error.
            if (OpenBigger && _closeElapsed.TotalSeconds >= _closeTimeout.TotalSeconds)
            {
                Tracker.TrackErrorMessage("secondary", "compartment-not-closed",
                    TranslationService.Translate("DalmeNixErrorCompartmentNotClosedTitle"),
                    IsDeposit ? "mp24-deposit-timeout" : "mp24-withdraw-timeout");
                await CleanUp();
                await HandleClientError(EClientErrorType.CompartmentNotClosedTimeout);
            }
            else if (!_popupOpen && _closeElapsed.TotalSeconds >= _closeTimeout.TotalSeconds)
            {
                await Dispatcher.DispatchAsync(async () =>
                {
                    await _popupService.DisplayPopup(new PopupMessage(
                        "DalmeNixCompartmentTimeout",
                        TranslationService.Translate("DalmeNixCompartmentMgmtStillThere"),
                        true, true, async () => { await CantClose(); }));
                });
                _popupOpen = true;
                _closeElapsed = new TimeSpan(0, 0, 0);
                // The handler is added only on this popup path, and it is removed again by
                // OnPopupPopped, CantClose or CleanUp.
                _popupService.OnPopupPopped += OnPopupPopped;
                // The second timeout starts from zero, because _closeElapsed was reset just above.
                _closeTimeout = TimeSpan.FromSeconds(_remoteConfig.GetAppConfig().DalmeNixCompartmentCloseTimeout2Seconds);
            }
            else if (_closeElapsed.TotalSeconds >= _closeTimeout.TotalSeconds)
            {
                Tracker.TrackErrorMessage("secondary", "compartment-not-closed",
                    TranslationService.Translate("DalmeNixErrorCompartmentNotClosedTitle"),
                    IsDeposit ? "mp24-deposit-timeout" : "mp24-withdraw-timeout");
                if (IsDeposit)
                {
                    await CleanUp();
                    await HandleClientError(EClientErrorType.CompartmentNotClosedTimeout);
                }
                else
                {
                    await Finish();
                }
            }
        }

        /// <summary>
        /// Removes itself, so it runs at most once per subscription. It restarts the count with the
        /// first close timeout.
        /// </summary>
        private void OnPopupPopped(object sender, object e)
        {
            _popupService.OnPopupPopped -= OnPopupPopped;
            _closeElapsed = new TimeSpan(0, 0, 0);
            _closeTimeout = TimeSpan.FromSeconds(_remoteConfig.GetAppConfig().DalmeNixCompartmentCloseTimeoutSeconds);
        }

        /// <summary>
        /// Wraps bdp.CompartmentIsClosed. Exceptions are logged and shown, and the default result
        /// is returned in their place.
        /// </summary>
        private async Task<CompartmentClosed> GetCompartmentClosed()
        {
            CompartmentClosed closedResult = new CompartmentClosed()
            {
                DoorClosed = false,
                Empty = false
            };
            try
            {
                closedResult = await bdp.CompartmentIsClosed();
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Error in CheckClose");
                await ShowError(e);
            }

            return closedResult;
        }

        /// <summary>
        /// The user must close the current compartment first: close polling starts and open polling
        /// stops. HandleClosedCompartment then requests the bigger one, and both counters restart
        /// from zero.
        /// </summary>
        private void OpenBiggerCompartment()
        {
            Tracker.TrackSecondaryButtonClick("open-larger-compartment",
                TranslationService.Translate("DalmeNixCompartmentMgmtOpenBigger"), "mp24-deposit-shipment");
            IsReadyToCheckOpen = false;
            IsReadyToCheckClose = true;
            OpenBigger = true;
            bdp.IsBiggerCompartmentRequested = true;
            _closeElapsed = new TimeSpan(0, 0, 0);
            _openElapsed = new TimeSpan(0, 0, 0);
        }

        /// <summary>
        /// Reports a compartment that did not open within the open timeout, stops polling and
        /// raises CompartmentOpenFailed.
        /// </summary>
        private async Task CantOpen()
        {
            Tracker.TrackProcess("process_mp24_compartment_handling",
                "process_cancel", "2",
                "compartment-defect",
                TranslationService.Translate("DalmeNixErrorCompartmentOpenedFailedTitle"));

            Tracker.TrackErrorMessage("secondary", "compartment-open-failed",
                TranslationService.Translate("DalmeNixErrorCompartmentOpenedFailedTitle"),
                IsDeposit ? "mp24-deposit-timeout" : "mp24-withdraw-timeout");
            await CleanUp();
            await HandleClientError(EClientErrorType.CompartmentOpenFailed, null, null, "mp24-compartment-blocked");
        }

        /// <summary>
        /// Runs from the timeout popup's callback. The first time for a deposit, it closes the
        /// popup and allows one more full first timeout. A second time for a deposit gives an
        /// error, and a pickup is finished.
        /// </summary>
        private async Task CantClose()
        {
            Tracker.TrackErrorMessage("secondary", "compartment-blocked",
                TranslationService.Translate("DalmeNixCompartmentMgmtCantClose"), IsDeposit
                    ? "mp24-deposit-timeout"
                    : "mp24-withdraw-timeout");
            if (IsDeposit && _popupDisplayCount == 0)
            {
                // The handler is removed before the popup is closed, so the closing cannot run it,
                // and the same reset is done here explicitly. Clearing _popupOpen lets the popup
                // appear again.
                _popupService.OnPopupPopped -= OnPopupPopped;
                await Dispatcher.DispatchAsync(async () => { await _popupService.ClosePopup(null, true); });
                _popupOpen = false;
                _popupDisplayCount++;
                _closeElapsed = new TimeSpan(0, 0, 0);
                _closeTimeout = TimeSpan.FromSeconds(_remoteConfig.GetAppConfig().DalmeNixCompartmentCloseTimeoutSeconds);
            }
            else if (IsDeposit)
            {
                await CleanUp();
                await HandleClientError(EClientErrorType.CompartmentNotClosedTimeout);
            }
            else
            {
                await Finish();
            }
        }

        /// <summary>
        /// Marks the current mailpiece as successful and moves to the next page. CleanUp runs first
        /// so that no further poll tick can act during navigation.
        /// </summary>
        private async Task Finish()
        {
            await CleanUp();

            bdp.ConfirmationList ??= new List<Confirmation>();
            // Reuses an existing confirmation for the same MailpieceId instead of adding a
            // duplicate.
            var confirmation = bdp.ConfirmationList.FirstOrDefault(c => c.MailpieceId.Equals(bdp.MailpieceId));
            if (confirmation is not null)
            {
                confirmation.Successful = true;
            }
            else
            {
                bdp.ConfirmationList.Add(new Confirmation()
                {
                    MailpieceId = bdp.MailpieceId,
                    TaxAmount = bdp.Tariff?.TariffAmount ?? bdp.TaxAmount ?? 0,
                    AdditionalServices = bdp.AdditionalServices,
                    Successful = true
                });
            }

            if (IsDeposit)
            {
                await OpenModal(
                    "mp24",
                    new DalmeNixPageMessage("confirmation-page"));
            }
            else
            {
                // The success count increases only for pickups.
                bdp.RemoveCurrentMailpieceWithdrawal();
                bdp.WithdrawalSuccessCount++;
                await Dispatcher.DispatchAsync(async () =>
                {
                    // When more withdrawals remain, a queue sync is requested and the page returns
                    // to the list. Otherwise a paid flow gets the confirmation page, and an unpaid
                    // one resets the service model and shows the final page.
                    if (!bdp.WithdrawalComplete)
                    {
                        ServiceProvider.GetRequiredService<IMessenger>()
                            .Send(new SyncMessage("DalmeNix", SyncMessageOperation.ProcessQueue));
                        await NavigateBack(null, true);
                    }
                    else if (bdp.PaymentSuccess)
                    {
                        await OpenModal("mp24",
                            new DalmeNixPageMessage("confirmation-page"));
                    }
                    else
                    {
                        await ResetServiceModel(false);
                        await OpenModal("mp24", new DalmeNixPageMessage("final-page"));
                    }
                });
            }
        }

        /// <summary>
        /// Stops polling first. For a pickup, it drops the current withdrawal and sets
        /// WithdrawalError, then shows an alert only if more withdrawals remain, before going to
        /// the general error page.
        /// </summary>
        private async Task ShowError(Exception exc = null)
        {
            await CleanUp();
            if (!IsDeposit)
            {
                bdp.RemoveCurrentMailpieceWithdrawal();

                bdp.WithdrawalError = true;
                if (!bdp.WithdrawalComplete)
                {
                    Tracker.TrackEvent("button_click", "system_error", "collective-avis-malfunction",
                        TranslationService.Translate("DalmeNixPickupReadyMultipleErrorTitle"),
                        "mp24-collective-avis-malfunction");
                    await DialogService.DisplayAlert(TranslationService.Translate("DalmeNixPickupReadyMultipleErrorTitle"),
                        TranslationService.Translate("DalmeNixPickupReadyMultipleErrorDescription"),
                        TranslationService.Translate("Ok"));
                    Tracker.TrackLinkButtonClick("continue", TranslationService.Translate("Ok"),
                        "mp24-collective-avis-malfunction");
                }
            }

            await NavigateToGeneralError(exc);
        }

        /// <summary>
        /// Tracks the abort click with a label that depends on the flow, then defers to the base
        /// cancel logic.
        /// </summary>
        private async Task SafeCancel()
        {
            if (IsDeposit)
                Tracker.TrackSecondaryButtonClick("abort",
                    TranslationService.Translate("DalmeNixNoCancel"), "mp24-deposit-shipment");
            else
                Tracker.TrackSecondaryButtonClick("abort",
                    TranslationService.Translate("DalmeNixNoCancel"), "mp24-abort-withdraw");

            await SafeCancelDalmeNixFlow();
        }

        /// <summary>
        /// Runs on the dispatcher because it changes bound flags and closes the popup. After it,
        /// both gates are false and the timers are disposed, so polling cannot restart.
        /// </summary>
        private async Task CleanUp()
        {
            await Dispatcher.DispatchAsync(async () =>
            {
                IsReadyToCheckOpen = false;
                IsReadyToCheckClose = false;
                DisposeTimers();
                _popupService.OnPopupPopped -= OnPopupPopped;
                await _popupService.ClosePopup(null, true);
                _popupOpen = false;
                OpenBigger = false;
            });
        }

        /// <summary>
        /// Cleans up before the base cancel, so that no poll tick or popup can outlive the
        /// cancelled flow.
        /// </summary>
        protected override async Task CancelDalmeNixFlow()
        {
            await CleanUp();
            await base.CancelDalmeNixFlow();
        }

        #endregion

        #region Accessor

        public bool IsDeposit
        {
            get => _isDeposit;
            set => this.RaiseAndSetIfChanged(ref _isDeposit, value);
        }

        public string Title
        {
            get => _title;
            set => this.RaiseAndSetIfChanged(ref _title, value);
        }

        public string ActionMessage
        {
            get => _actionMessage;
            set => this.RaiseAndSetIfChanged(ref _actionMessage, value);
        }

        public string ActionOkMessage
        {
            get => _actionOkMessage;
            set => this.RaiseAndSetIfChanged(ref _actionOkMessage, value);
        }

        public ReactiveCommand<Unit, Unit> LoadCommand
        {
            get => _loadCommand;
            set => this.RaiseAndSetIfChanged(ref _loadCommand, value);
        }

        public ReactiveCommand<Unit, Unit> OpenBiggerCommand
        {
            get => _openBiggerCommand;
            set => this.RaiseAndSetIfChanged(ref _openBiggerCommand, value);
        }

        public ReactiveCommand<Unit, Unit> CancelCommand
        {
            get => _cancelCommand;
            set => this.RaiseAndSetIfChanged(ref _cancelCommand, value);
        }

        public bool Open
        {
            get => _open;
            set => this.RaiseAndSetIfChanged(ref _open, value);
        }

        public byte[] SvgData
        {
            get => _svgData;
            set => this.RaiseAndSetIfChanged(ref _svgData, value);
        }

        public ReactiveCommand<Unit, Unit> CheckOpenCommand
        {
            get => _checkOpenCommand;
            set => this.RaiseAndSetIfChanged(ref _checkOpenCommand, value);
        }

        public ReactiveCommand<Unit, Unit> CheckCloseCommand
        {
            get => _checkCloseCommand;
            set => this.RaiseAndSetIfChanged(ref _checkCloseCommand, value);
        }

        /// <summary>
        /// The change notification raised here is what WhenAnyValue observes to enable or disable
        /// CheckOpenCommand.
        /// </summary>
        public bool IsReadyToCheckOpen
        {
            get => _isReadyToCheckOpen;
            set => this.RaiseAndSetIfChanged(ref _isReadyToCheckOpen, value);
        }

        /// <summary>
        /// The change notification raised here likewise drives the canExecute of CheckCloseCommand.
        /// </summary>
        public bool IsReadyToCheckClose
        {
            get => _isReadyToCheckClose;
            set => this.RaiseAndSetIfChanged(ref _isReadyToCheckClose, value);
        }

        public bool OpenBigger
        {
            get => _openBigger;
            set => this.RaiseAndSetIfChanged(ref _openBigger, value);
        }

        /// <summary>
        /// Set only by SetOpenBiggerPossible. OpenBiggerCommand has no canExecute of its own tied
        /// to it.
        /// </summary>
        public bool IsOpenBiggerPossible
        {
            get => _isOpenBiggerPossible;
            set => this.RaiseAndSetIfChanged(ref _isOpenBiggerPossible, value);
        }

        #endregion
    }
}
