/*
 * Drives the page that lists tracked consignments. It loads them through the tracking model,
 * splits them into an opened group (tagged as own consignment) and a closed group for the list
 * view, and lets the user add, delete, scan and open consignments. Each user action is a
 * ReactiveCommand built in the constructor, with its exceptions routed to HandleExceptionAsync and
 * its subscriptions tied to SubscriptionDisposables. Adding, deleting and refreshing all end in
 * LoadMailpieces, which rewrites Mailpieces and the hint and error flags and then rebuilds
 * GroupedMailpieces. Messenger registrations let sync and billing messages trigger RefreshCommand
 * until NavigatedBack removes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using DynamicData.Binding;
using FluentResults;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;
using RenveRio.Mobile.Business.Services.Scanner;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Extensions;
using RenveRio.Mobile.ViewModel.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.Base;
using RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using Post.Mobile.CommunityToolkit.Attributes;
using Polly.CircuitBreaker;
using ReactiveUI;
using Refit;

namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments
{
    public partial class MyConsignmentsListPageViewModel : BaseViewModel
    {
        private readonly IConsignmentDetector _consignmentDetector;
        private readonly IAvailabilityService _availabilityService;
        private readonly IMailpieceTrackingServiceModel _model;
        private readonly IAppStateService _appStateService;
        private readonly IConsignmentService _consignmentService;
        private readonly ILogger<MyConsignmentsListPageViewModel> _logger;
        private readonly IServiceProvider _serviceProvider;
        private readonly IMessenger _messenger;
        private readonly IRemoteConfig _remoteConfig;
        private readonly IAccountService _accountService;
        /// <summary>
        /// Consignment to open once the page is shown. OpenPendingDetails consumes it and resets it
        /// to null, so this navigation happens at most once per instance.
        /// </summary>
        private MyConsignmentListMessage? _consignmentListMessage;
        /// <summary>
        /// Resolved fresh from the service provider on each scan in OpenScannerInternal, not in the
        /// constructor.
        /// </summary>
        private IScanner _scanner;

        /// <summary>
        /// Each [Reactive] field backs a property of the same name without the underscore, such as
        /// IsNoConsignmentsHintVisible, which the methods below read and write.
        /// </summary>
        [Reactive] private bool _isNoConsignmentsHintVisible;
        [Reactive] private bool _isUserLoggedIn;
        [Reactive] private bool _isUserAddressNotVerifiedWarningVisible;
        [Reactive] private SearchViewViewModel _searchViewModel;
        /// <summary>
        /// Text typed into the search field, or set from a scanned code. AddConsignment strips dots
        /// and spaces from it before validating and clears it only after a successful add.
        /// </summary>
        [Reactive] private string? _searchText;
        [Reactive] private bool _itemsChanged;
        [Reactive] private bool _isListViewLoaded;
        [Reactive] private bool _isRefreshing;
        /// <summary>
        /// Code of the consignment added last. It is set only after a successful follow and reset
        /// to null on invalid input, on failure, or when details are opened.
        /// </summary>
        [Reactive] private string? _currentSendungIdentCode;

        /// <summary>
        /// Raw result of the last load. Every LoadMailpieces call replaces it rather than merging,
        /// and it is empty after a failed load.
        /// </summary>
        [Reactive] private IEnumerable<MailpieceCompact> _mailpieces = [];

        /// <summary>
        /// Bound list of zero, one or two groups, opened before closed, rebuilt from Mailpieces by
        /// UpdateGroupedMailpieces.
        /// </summary>
        [Reactive]
        private ObservableCollectionExtended<Grouping<string, MyConsignmentsCellViewModel>> _groupedMailpieces = new();

        [Reactive] private ReactiveCommand<Unit, Unit> _addConsignmentCommand;
        [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
        [Reactive] private ReactiveCommand<Unit, Unit> _reLoadCommand;
        [Reactive] private ReactiveCommand<Unit, Unit> _refreshCommand;
        [Reactive] private ReactiveCommand<Unit, Unit> _scannerCommand;
        [Reactive] private ReactiveCommand<MailpieceCompact, Unit> _deleteCommand;
        [Reactive] private ReactiveCommand<MailpieceCompact, Unit> _openDetailsCommand;
        [Reactive] private ReactiveCommand<Unit, Unit> _permanentSettingsCommand;
        [Reactive] private ReactiveCommand<Unit, Unit> _openPendingDetailsCommand;
        /// <summary>
        /// Set by LoadMailpieces. Any failed load sets IsLoadedError, and IsLoadedWithAuthError is
        /// also set when the failure was a 401 or 403 API response.
        /// </summary>
        [Reactive] private bool _isLoadedError;
        [Reactive] private bool _isLoadedWithAuthError;

        /// <summary>
        /// Takes an optional pending consignment message. All services are resolved eagerly with
        /// GetRequiredService, so a missing registration fails construction rather than a later
        /// command.
        /// </summary>
        public MyConsignmentsListPageViewModel(
            IServiceProvider serviceProvider,
            MyConsignmentListMessage? consignmentListMessage = null) :
            base(serviceProvider)
        {
            _consignmentListMessage = consignmentListMessage;

            _serviceProvider = serviceProvider;
            _model = serviceProvider.GetRequiredService<IMailpieceTrackingServiceModel>();
            _consignmentDetector = serviceProvider.GetRequiredService<IConsignmentDetector>();
            _availabilityService = serviceProvider.GetRequiredService<IAvailabilityService>();
            _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
            _consignmentService = serviceProvider.GetRequiredService<IConsignmentService>();
            _logger = serviceProvider.GetRequiredService<ILogger<MyConsignmentsListPageViewModel>>();
            _messenger = ServiceProvider.GetRequiredService<IMessenger>()!;
            _remoteConfig =
                serviceProvider.GetRequiredService<IRemoteConfig>();
            _accountService = serviceProvider.GetRequiredService<IAccountService>();

            // Done before any command exists, so every later Clear and Add made by
            // UpdateGroupedMailpieces goes through the prepared collection.
            GroupedMailpieces.MakeThreadSafe();

            // Every command follows the same pattern: it is created from a method, disposed with
            // the page's subscriptions, and has ThrownExceptions subscribed. That subscription
            // lets a failing command hand the exception to HandleExceptionAsync instead of
            // ReactiveUI's default exception handler.
            AddConsignmentCommand = ReactiveCommand.CreateFromTask(AddConsignment).DisposeWith(SubscriptionDisposables);
            AddConsignmentCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
            LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            ReLoadCommand = ReactiveCommand.CreateFromTask(ReLoad).DisposeWith(SubscriptionDisposables);
            ReLoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            RefreshCommand = ReactiveCommand.CreateFromTask(Refresh).DisposeWith(SubscriptionDisposables);
            RefreshCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            ScannerCommand = ReactiveCommand.CreateFromTask(OpenScanner).DisposeWith(SubscriptionDisposables);
            ScannerCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            DeleteCommand = ReactiveCommand
                .CreateFromTask<MailpieceCompact>(async mailpiece => { await DeleteConsignment(mailpiece); })
                .DisposeWith(SubscriptionDisposables);
            DeleteCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            // A null mailpiece becomes two empty strings, so navigation still takes place with
            // empty identifiers.
            OpenDetailsCommand = ReactiveCommand
                .CreateFromTask<MailpieceCompact>(async mailpiece => await OpenConsignmentDetails(mailpiece?.MailpieceKey ?? string.Empty, mailpiece?.MailpieceId ?? string.Empty))
                .DisposeWith(SubscriptionDisposables);
            OpenDetailsCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            // Built with Create rather than CreateFromTask because OpenPermanentSettings returns
            // void. Exceptions raised after its first await are therefore caught inside that
            // method, not through ThrownExceptions.
            PermanentSettingsCommand = ReactiveCommand.Create(OpenPermanentSettings)
                .DisposeWith(SubscriptionDisposables);
            PermanentSettingsCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);

            OpenPendingDetailsCommand = ReactiveCommand.CreateFromTask(OpenPendingDetails)
                .DisposeWith(SubscriptionDisposables);
            OpenPendingDetailsCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
                .DisposeWith(SubscriptionDisposables);
            
            // Only sync messages whose SyncData equals "Consignment" trigger a refresh. The
            // refresh is dispatched through Dispatcher, and the Execute observable is subscribed
            // because the command only runs once subscribed.
            _messenger.Register<object, SyncMessage>(this, (r, msg) =>
            {
                if (msg.SyncData?.Equals("Consignment") == true)
                {
                    Dispatcher.Dispatch(() => { RefreshCommand.Execute().Subscribe(); });
                }
            });

            // Billing messages count only for the "mys" service, and HandleBillingOnlineMessage
            // then decides by their state.
            _messenger.Register<object, BillingOnlineMessage>(this, (r, msg) =>
            {
                if (msg.Service?.Equals("mys") == true)
                {
                    HandleBillingOnlineMessage(msg);
                }
            });

            // Search field configuration. The placeholder text is translated once, at
            // construction.
            SearchViewModel = new SearchViewViewModel
            {
                PlaceHolder = TranslationService.Translate("MyConsignmentsListSearchPlaceholder"),
                ReturnType = ReturnType.Search,
                Glyph = "B"
            };
        }

        /// <summary>
        /// Unregistering here stops sync and billing messages from refreshing a page that has been
        /// left.
        /// </summary>
        protected override Task NavigatedBack()
        {
            _messenger.UnregisterAll(this);
            return base.NavigatedBack();
        }
        
        /// <summary>
        /// Only BillingOnlineAvailableActivated reloads the list; other states and a null message
        /// are ignored. Unlike the sync handler, this one executes the command without going
        /// through Dispatcher.
        /// </summary>
        private void HandleBillingOnlineMessage(BillingOnlineMessage msg)
        {
            if (msg == null)
            {
                return;
            }

            if (msg.State == EBillingOnlineState.BillingOnlineAvailableActivated)
            {
                RefreshCommand.Execute().Subscribe();
            }
        }

        /// <summary>
        /// Initial soft load, with hardReload left false. The sign-in state is read first because
        /// LoadMailpieces uses IsUserLoggedIn for the unverified-address warning. IsListViewLoaded
        /// is set only after the list has been rebuilt and stays unchanged if either call throws.
        /// </summary>
        private async Task Load()
        {
            SearchViewModel.ShowLoadingIndicator = true;
            await UpdateSessionState();
            await LoadMailpieces();
            IsListViewLoaded = true;
        }

        /// <summary>
        /// A key or an id is enough to open details. The message is cleared only after navigation
        /// returns, so a repeated call does nothing, while a call whose navigation throws keeps the
        /// message for a later retry.
        /// </summary>
        private async Task OpenPendingDetails()
        {
            if (!string.IsNullOrEmpty(_consignmentListMessage?.MailpieceKey) || !string.IsNullOrEmpty(_consignmentListMessage?.MailpieceId))
            {
                await OpenConsignmentDetails(_consignmentListMessage.MailpieceKey ?? string.Empty, _consignmentListMessage.MailpieceId ?? string.Empty);

                _consignmentListMessage = null;
            }
        }

        /// <summary>
        /// Hard reload with the search loading indicator shown. IsRefreshing is reset in finally,
        /// so the refreshing flag is cleared even when loading throws.
        /// </summary>
        private async Task ReLoad()
        {
            try
            {
                SearchViewModel.ShowLoadingIndicator = true;
                await LoadMailpieces(true);
            }
            finally
            {
                IsRefreshing = false;
            }
        }

        /// <summary>
        /// The same hard reload as ReLoad, but it does not switch the search loading indicator on;
        /// LoadMailpieces still switches it off at the end.
        /// </summary>
        private async Task Refresh()
        {
            try
            {
                await LoadMailpieces(true);
            }
            finally
            {
                IsRefreshing = false;
            }
        }

        /// <summary>
        /// Does nothing for signed-out users. If the account scopes contain the configured
        /// PaseOAuthScope, compared case-insensitively, the URL opens in an authenticated web view
        /// with an error URL; otherwise the same URL is opened through PlatformFeatures.OpenURL.
        /// </summary>
        private async void OpenPermanentSettings()
        {
            try
            {
                var isUserSignedIn = await _appStateService.IsUserSignedIn();
                if (!isUserSignedIn)
                {
                    return;
                }

                var result = await _accountService.Load();
                var url = _remoteConfig.GetUrl("MyConsignmentsPermanentSettings", "OpenPermanentSettings");

                if (result.Value.Scopes.Contains(_remoteConfig.GetAppConfig().PaseOAuthScope, StringComparison.InvariantCultureIgnoreCase))
                {
                    await NavigateToWebAuthenticated(url, TranslationService.Translate("MyConsignmentsListEditPermanentSettings"),
                        _remoteConfig.GetUrl("ApiAuthenticationErrorUrl", "OpenPermanentSettings"));
                }
                else
                {
                    await PlatformFeatures.OpenURL(url);
                }
            }
            catch (Exception ex)
            {
                await HandleExceptionAsync(ex);
            }
        }

        /// <summary>
        /// Both error flags are reset first, so a successful load clears an earlier error.
        /// hardReload goes straight to the tracking model: Load and the add and delete paths pass
        /// false, while ReLoad and Refresh pass true. Each call creates its own
        /// CancellationTokenSource and disposes and nulls it in finally.
        /// </summary>
        private async Task LoadMailpieces(bool hardReload = false)
        {
            IsLoadedError = false;
            IsLoadedWithAuthError = false;

            try
            {
                _loadCTS = new CancellationTokenSource();
                var result = await _model.GetTrackingListMailpiecesAsync(hardReload, _loadCTS.Token);

                Mailpieces = result?.Mailpieces ?? [];

                // A null result counts as unverified, so a logged-in user with a null result sees
                // the warning, while a logged-out user never does.
                IsUserAddressNotVerifiedWarningVisible = IsUserLoggedIn && !(result?.IsUserAddressVerified ?? false);
                // An empty list, including one from a null result, shows the no-consignments hint.
                IsNoConsignmentsHintVisible = !Mailpieces.Any();
            }
            catch (Exception e)
            {
                // On any failure the list and groups are emptied and the error flag is set. The
                // auth flag is set only for a Refit ApiException with status 401 or 403, so a 500
                // response or a non-API exception leaves it false.
                _logger.LogError(e, "Error while trying to fetch Mailpieces");
                Mailpieces = [];
                GroupedMailpieces.Clear();
                IsLoadedError = true;

                IsLoadedWithAuthError = e is ApiException
                {
                    StatusCode: HttpStatusCode.Unauthorized or HttpStatusCode.Forbidden
                };
            }
            finally
            {
                _loadCTS?.Dispose();
                _loadCTS = null;
                SearchViewModel.ShowLoadingIndicator = false;
            }

            // Runs after finally, so grouping happens on success and on failure alike; after a
            // failure Mailpieces is empty and the groups end up cleared.
            UpdateGroupedMailpieces();
        }

        /// <summary>
        /// Mutates the MailpieceCompact items themselves: each pre-reserved item gets its Badges
        /// replaced by one translated badge, dropping any badges it had before.
        /// </summary>
        private void UpdateGroupedMailpieces()
        {
            Mailpieces?
                .Where(m => m.IsPreReserved)
                .ForEach(m =>
                {
                    m.Badges =
                    [
                        new Business.Services.MailpieceService.MailpieceTracking.Dto.Badge
                        {
                            Title = TranslationService.Translate("MyConsignmentsListPreReservedBadgeTitle")
                        }
                    ];
                });

            // Items whose Tags contain OwnConsignment go to the opened group, and items whose Tags
            // lack it go to the closed group. Items with null Tags match neither comparison,
            // because a null result is neither true nor false, so they appear in no group.
            var openedMailpieceCells = Mailpieces?
                .Where(m => m.Tags?.Contains(MailpieceTag.OwnConsignment) == true)
                .Select(m => new MyConsignmentsCellViewModel(ServiceProvider, m));

            var closedMailpieceCells = Mailpieces?
                .Where(m => m.Tags?.Contains(MailpieceTag.OwnConsignment) == false)
                .Select(m => new MyConsignmentsCellViewModel(ServiceProvider, m));

            // The groups are cleared, then only non-empty groups are added. For example, three own
            // mailpieces and no others give a single opened group of three cells.
            GroupedMailpieces.Clear();

            if (openedMailpieceCells != null && openedMailpieceCells.Any())
            {
                var groupHeader = TranslationService.Translate("MyConsignmentsListGroupHeaderOpened");
                GroupedMailpieces.Add(new Grouping<string, MyConsignmentsCellViewModel>(groupHeader,
                    openedMailpieceCells));
            }

            if (closedMailpieceCells != null && closedMailpieceCells.Any())
            {
                var groupHeader = TranslationService.Translate("MyConsignmentsListGroupHeaderClosed");
                GroupedMailpieces.Add(new Grouping<string, MyConsignmentsCellViewModel>(groupHeader,
                    closedMailpieceCells));
            }
        }

        /// <summary>
        /// Stores the sign-in state that LoadMailpieces reads for the address warning.
        /// </summary>
        private async Task UpdateSessionState()
        {
            IsUserLoggedIn = await _appStateService.IsUserSignedIn();
        }

        /// <summary>
        /// A key or an id is enough to attempt deletion. On success the method tracks the click,
        /// announces the deletion with a SyncMessage and does a soft reload. A false result, or a
        /// mailpiece with neither key nor id, falls through to the error alert.
        /// </summary>
        protected async Task DeleteConsignment(MailpieceCompact mailpiece)
        {
            try
            {
                SearchViewModel.ShowLoadingIndicator = true;
                if (!string.IsNullOrEmpty(mailpiece?.MailpieceKey) || !string.IsNullOrEmpty(mailpiece?.MailpieceId))
                {
                    var isDeleted = await _consignmentService.DeleteConsignmentImmediately(mailpiece.MailpieceKey, mailpiece.MailpieceId);

                    if (isDeleted)
                    {
                        Tracker.TrackSecondaryButtonClick("delete-consignment",
                            TranslationService.Translate("MyConsignmentDeleteTitle"),
                            "mys-shipment-list");
                        _messenger.Send<SyncMessage>(new SyncMessage("Consignment", SyncMessageOperation.Deleted));
                        await LoadMailpieces();

                        return;
                    }
                }

                await DialogService.DisplayAlert(TranslationService.Translate("Error"),
                    TranslationService.Translate("MyConsignmentsErrorDeleteConsignmentTitle"),
                    TranslationService.Translate("Confirm"));
            }
            catch (IsolatedCircuitException)
            {
                // exception is  handled inside service
            }
            catch (Exception updateException)
            {
                _logger.LogError(updateException, "Error in DeleteConsignment");
                await DialogService.DisplayAlert(TranslationService.Translate("Error"),
                    TranslationService.Translate("MyConsignmentsErrorDeleteConsignmentTitle"),
                    TranslationService.Translate("Confirm"));
            }
        }

        /// <summary>
        /// Clears CurrentSendungIdentCode before navigating to the details route with both
        /// identifiers, either of which may be empty.
        /// </summary>
        private async Task OpenConsignmentDetails(string mailpieceKey, string mailpieceId)
        {
            CurrentSendungIdentCode = null;
            await NavigateTo("mys-shipment-details",
                new MyConsignmentDetailsMessage
                {
                    MailpieceKey = mailpieceKey,
                    MailpieceId = mailpieceId
                });
        }

        /// <summary>
        /// Blank text shows the invalid-number toast and clears the field, and without internet the
        /// no-connection modal opens. Otherwise the text is normalised, checked by the detector,
        /// followed through the tracking model, announced with a SyncMessage, and the list is
        /// reloaded.
        /// </summary>
        protected async Task AddConsignment()
        {
            if (!string.IsNullOrWhiteSpace(SearchText))
            {
                if (_availabilityService.IsInternetConnectionAvailable)
                {
                    Tracker.TrackEvent("button_click", "item", "add-consignment", "mys-shipment-list", "mys-shipment-list");

                    try
                    {
                        SearchViewModel.ShowLoadingIndicator = true;
                        IsListViewLoaded = false;

                        // Example: "12 3.45" becomes "12345". Only dots and spaces are removed;
                        // letter case and other separators stay.
                        var trimmedSearchText = SearchText.Replace(".", string.Empty).Replace(" ", string.Empty);

                        // An invalid code resets the flags itself and returns before reaching the
                        // shared IsListViewLoaded assignment after the try block.
                        if (!_consignmentDetector.IsValidCode(trimmedSearchText))
                        {
                            await ShowInvalidConsignmentAlert();
                            IsListViewLoaded = true;
                            SearchViewModel.ShowLoadingIndicator = false;
                            CurrentSendungIdentCode = null;
                            return;
                        }

                        // Follows the mailpiece. A 404 ApiException from this call ends up in the
                        // catch below as the invalid-number alert, and any other failure as the
                        // generic add error.
                        var tags = await _model.AddMailpieceTrackingFollowerByIdAsync(trimmedSearchText);

                        CurrentSendungIdentCode = trimmedSearchText;
                        _messenger.Send<SyncMessage>(new SyncMessage("Consignment", SyncMessageOperation.Added));
                        await LoadMailpieces();

                        // The field is cleared only on success; on failure the entered text stays
                        // in place.
                        SearchText = String.Empty;
                        ItemsChanged = true;
                        IsListViewLoaded = true;
                    }
                    catch (IsolatedCircuitException)
                    {
                        CurrentSendungIdentCode = null;
                        // exception is  handled inside service
                    }
                    catch (Exception e)
                    {
                        _logger.LogError(e, "Error while trying to follow Mailpiece");

                        if (e is ApiException { StatusCode: HttpStatusCode.NotFound })
                        {
                            await DialogService.DisplayAlert(
                                TranslationService.Translate("MyConsignmentsAddInvalidConsignmentTitle"),
                                TranslationService.Translate("MyConsignmentsAddInvalidConsignmentContent"),
                                TranslationService.Translate("Confirm"));
                        }
                        else
                        {
                            await DialogService.DisplayAlert(TranslationService.Translate("Error"),
                                TranslationService.Translate("MyConsignmentsErrorAddConsignmentTitle"),
                                TranslationService.Translate("Confirm"));
                        }

                        CurrentSendungIdentCode = null;
                    }

                    // Reached after success and after both catch branches, so the list view is
                    // marked loaded again whatever the outcome of the follow attempt.
                    IsListViewLoaded = true;
                }
                else
                {
                    await OpenModal("no-internet-connection");
                }
            }
            else
            {
                // Blank or whitespace-only text never reaches the detector.
                await ShowInvalidConsignmentAlert();
                SearchText = String.Empty;
            }
        }
        
        private async Task ShowInvalidConsignmentAlert()
        {
            await PopupService.DisplayToast(new ToastMessage(TranslationService.Translate("InvalidConsignmentNumberTitle"), closeOnBackground: true, toastType: ToastType.Error, bottomPadding: 64));
        }

        /// <summary>
        /// The tap is tracked first, even when offline. Permissions are checked twice: the first
        /// call, without an argument, records whether they were missing, and the second call,
        /// passed true, decides between scanning and the permission dialog.
        /// </summary>
        private async Task OpenScanner()
        {
            Tracker.TrackEvent("button_click", "floating", "open-scanner",
                TranslationService.Translate("ListScannerFloatingButtonText"), "mys-shipment-list");

            if (_availabilityService.IsInternetConnectionAvailable)
            {
                var hasNotAllCameraPermissions =
                    !await _availabilityService.HasAllCameraPermissionsAsync();

                if (await _availabilityService.HasAllCameraPermissionsAsync(true))
                {
                    // When permissions were missing at the first check but pass the second, the
                    // scanner opens only after the delay.
                    if (hasNotAllCameraPermissions)
                    {
                        // Delay needed, because otherwise platform specific pages would not be rendered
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
                // Opens the same no-internet modal route as AddConsignment, but through the
                // navigation service with a NavigationModalMessage.
                await _navigationService.OpenModal(new NavigationModalMessage("no-internet-connection"));
            }
        }

        /// <summary>
        /// Scans QR codes only, passing the validator's Validate method to the scanner as its check
        /// for accepting a code.
        /// </summary>
        private async Task OpenScannerInternal()
        {
            _scanner = _serviceProvider.GetRequiredService<IScanner>();
            _scanner.ScanningTargets = ScanningTargets.QR;

            // Create validator for regex.
            RegexScannerValidator scannerValidator = new([
                @"^[0-9]{18}$",
                @"^[A-Z]{2}[0-9]{9}[A-Z]{2}$",
                @"^[0-9]{12}$",
                "01\n",
                "^[A-Z0-9]{12}$"
            ]);
            var result = await _scanner.Scan(scannerValidator.Validate);

            // Only the first entry of result.codes is used. The detector may turn that one payload
            // into several codes, and each is added in turn by setting SearchText and running
            // AddConsignment, so each code gets its own validation, alert and reload.
            if (ScanState.Success.Equals(result.state))
            {
                var data = result.codes?.FirstOrDefault();

                if (data != null)
                {
                    var codes = _consignmentDetector.HandleShipmentCode(data);
                    if (codes.Count > 0)
                    {
                        foreach (var code in codes)
                        {
                            SearchText = code;
                            await AddConsignment();
                            _logger.LogDebug("Code: {ConsignmentNumber}", code);
                        }
                    }
                }
            }
            else if (ScanState.Fail.Equals(result.state))
            {
                // A failed scan opens the scanner info page; any other state does nothing.
                await NavigateTo("info-page-scanner", null);
            }
        }
    }
}
