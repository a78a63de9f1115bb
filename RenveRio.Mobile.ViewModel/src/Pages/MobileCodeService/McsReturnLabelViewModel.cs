/*
 * View model for a return-label page that is opened with an optional handover code. Load first
 * settles the session state: it only fetches the mailpiece and fills the display fields when the
 * user is signed in and is not a private parcel user. Otherwise it fills the login or logout
 * prompt properties. The fetched mailpiece is kept in a field that printing and pick-at-home read
 * later for its mailpiece id. They fall back to the handover code or null when Load has not filled
 * it. Failures are logged and sent to the general error page with page-specific codes, while
 * isolated Polly circuit exceptions are swallowed silently.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using Post.Mobile.CommunityToolkit.Attributes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Location;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using ReactiveUI;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Services.Mcs.Dto;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService
{
    public partial class McsReturnLabelViewModel : BaseMcsPageViewModel
    {
        [Reactive] private ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> _loadCommand;
        [Reactive] private ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> _loginLogoutCommand;
        [Reactive] private ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> _printLabelCommand;
        [Reactive] private ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> _openLocationsCommand;
        [Reactive] private ReactiveCommand<System.Reactive.Unit, System.Reactive.Unit> _pickAtHomeCommand;
        [Reactive] private bool _loginNeeded;
        [Reactive] private bool _loginB2B;
        [Reactive] private string? _loginNeededMessage;
        [Reactive] private string? _loginAndNextText;
        [Reactive] private string? _orderId;
        [Reactive] private string? _productTitle;
        [Reactive] private string? _recipient;
        [Reactive] private string? _validFrom;
        [Reactive] private bool? _isPriority;
        [Reactive] private bool _isLabelLoaded;

        /// <summary>
        /// Kept whole so the login redirect can rebuild this page with the same message.
        /// </summary>
        private readonly McsReturnLabelMessage _message;

        /// <summary>
        /// Null until a signed-in user's parcel user type has been fetched, so the login branch of
        /// PerformLoginLogout is taken in that case.
        /// </summary>
        private EUserType? _userType;

        /// <summary>
        /// Set by Load and read by PrintLabel and PickAtHome, so both see null if Load stopped
        /// early or the user needed to log in.
        /// </summary>
        private MailpieceData? _currentMailpieceData;

        private readonly string? _handoverCode;
        private readonly ILogger<McsReturnLabelViewModel> _logger;
        private readonly IAppStateService _appStateService;
        private readonly IAppStateTransitionService _appStateTransitionService;
        private readonly ILocationServiceModel _locationServiceModel;
        private readonly IFileShareService _fileShareService;
        private readonly IDialogService _dialogService;

        public McsReturnLabelViewModel(IServiceProvider serviceProvider, McsReturnLabelMessage message) : base(
            serviceProvider)
        {
            _logger = serviceProvider.GetRequiredService<ILogger<McsReturnLabelViewModel>>();
            _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
            _appStateTransitionService = serviceProvider.GetRequiredService<IAppStateTransitionService>();
            _locationServiceModel = serviceProvider.GetRequiredService<ILocationServiceModel>();
            _fileShareService = serviceProvider.GetRequiredService<IFileShareService>();
            _dialogService = serviceProvider.GetRequiredService<IDialogService>();

            // LoadCommand is built directly rather than through CreateCommandFromTask so its
            // IsExecuting stream can drive IsBusy.
            LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);

            // IsBusy reflects only LoadCommand, not the other commands.
            LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);
            // Load catches its own exceptions, so this handler only sees what escapes its try
            // block.
            LoadCommand.ThrownExceptions.Subscribe(async ex =>
                    await HandleExceptionAsync(ex, null)
            ).DisposeWith(SubscriptionDisposables);

            LoginLogoutCommand = CreateCommandFromTask(PerformLoginLogout);
            PrintLabelCommand = CreateCommandFromTask(PrintLabel);
            OpenLocationsCommand = CreateCommandFromTask(OpenLocations);
            PickAtHomeCommand = CreateCommandFromTask(PickAtHome);

            _message = message;
            _handoverCode = message.HandoverCode;
        }

        /// <summary>
        /// The page is shown as a modal, so the navigation button closes it instead of navigating
        /// back.
        /// </summary>
        protected override Task NavigationButtonClicked()
        {
            return CloseModal();
        }

        private async Task Load()
        {
            try
            {
                // Must run first: it decides LoginNeeded, which gates the fetch below.
                await UpdateSessionState();

                // A signed-in private user also has LoginNeeded set to true by UpdateSessionState,
                // so no mailpiece is fetched for them.
                if (LoginNeeded == false)
                {
                    // Only the first mailpiece matching the handover code is used; an empty result
                    // is turned into an error below.
                    _currentMailpieceData =
                        (await McsServiceModel.GetMailPieces(handoverCode: _handoverCode))
                        .FirstOrDefault();
                    if (_currentMailpieceData == null) throw new InvalidOperationException("Mailpiece not found");
                    // Prefers the collection order key and falls back to the origin order id when
                    // there is no collection order.
                    OrderId = _currentMailpieceData.CollectionOrder?.OrderKey ??
                              _currentMailpieceData.OriginOrderId;
                    ValidFrom = _currentMailpieceData.Activation?.ActiveFrom?.GetCompactDate();
                    ProductTitle = _currentMailpieceData.Product?.Description;
                    // If the address is null the text ends with the translated prefix and a
                    // trailing space.
                    Recipient = TranslationService.Translate("McsOrdersTo") + " " +
                                _currentMailpieceData.RecipientAddress?.ToCompactShort();
                    // A missing product, configuration or identifier compares null with the enum
                    // value, giving false rather than null.
                    IsPriority = _currentMailpieceData.Product?.Configuration?.Identifier?.Type ==
                                 ProductIdentifierType.CompensationClass;
                }
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                // do nothing
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Error in Load");
                NavigateToGeneralError(null, e, false, "mcs-label-no-mailpiece", "mcs-parcel-returnlabel-error",
                    nameof(Load));
            }
        }

        private async Task UpdateSessionState()
        {
            // Signed-out users get the plain login prompt with LoginB2B false.
            var loginIsNeeded = !await _appStateService.IsUserSignedIn();
            LoginNeeded = loginIsNeeded;
            if (LoginNeeded)
            {
                LoginB2B = false;
                LoginNeededMessage = TranslationService.Translate("McsLoginNeededMessage");
                LoginAndNextText = TranslationService.Translate("McsLoginAndNext");
            }
            else
            {
                try
                {
                    var userType = await McsServiceModel.GetParcelUserType();
                    _userType = userType;
                    // A signed-in private user is treated as needing another login: LoginB2B
                    // becomes true and the action button reads as logout.
                    if (_userType == EUserType.Private)
                    {
                        LoginNeeded = true;
                        LoginB2B = true;
                        LoginNeededMessage = TranslationService.Translate("McsLoginNeededMessagePrivate");
                        LoginAndNextText = TranslationService.Translate("McsLogout");
                    }
                }
                catch (Polly.CircuitBreaker.IsolatedCircuitException)
                {
                    // do nothing
                }
                catch (Exception e)
                {
                    _logger.LogError(e, "Error in UpdateSessionState");
                    NavigateToGeneralError(null, e, false, "mcs-label-no-user-type", "mcs-parcel-returnlabel-error",
                        nameof(UpdateSessionState));
                }
            }
        }

        private async Task PerformLoginLogout()
        {
            // Private users log out after confirming; everyone else, including signed-out users
            // whose _userType is null, gets the login modal.
            if (_userType == EUserType.Private)
            {
                var result = await DialogService.DisplayAlert(TranslationService.Translate("Logout"),
                    TranslationService.Translate("LogoutPopupTitle"), TranslationService.Translate("Ja"),
                    TranslationService.Translate("Nein"));
                if (result)
                {
                    await _appStateTransitionService.PerformLogoutTransition(true, LogoutReason.UserLogout);
                }
            }
            else
            {
                // The redirect points back to the mcs return-label page with the original message,
                // so the same handover code is reused after login.
                var redirectMessage = new NavigationMessage("mcs",
                    new McsPageMessage("return-label", _message), false, true);

                await OpenModal("no-way-page", NoWayPageType.Login, false, true,
                    true,
                    true, false, redirectMessage);
            }
        }

        private async Task PrintLabel()
        {
            try
            {
                // A missing handover code is raised here so the generic catch logs it and shows
                // the print-failed error.
                if (_handoverCode == null) throw new InvalidOperationException("HandoverCode not provided");
                
                var labelBytes = await McsServiceModel.DownloadLabel(
                    _handoverCode,
                    DocumentType.Waybill,
                    LayoutType.LargeLabel,
                    FileFormatType.Pdf);
                
                // For example, with no loaded mailpiece and handover code "H1", the file is named
                // "H1.pdf".
                await _fileShareService.ShareFromByteArray(labelBytes, (_currentMailpieceData?.MailpieceId ?? _handoverCode) + ".pdf");
                // Set only after sharing returns without an exception.
                IsLabelLoaded = true;
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                // do nothing
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Error in PrintLabel");
                NavigateToGeneralError(null, e, false, "mcs-label-print-label-failed",
                    "mcs-parcel-returnlabel-error", nameof(PrintLabel));
            }
        }

        private async Task OpenLocations()
        {
            // Opens the location finder pre-filtered to the return-package category.
            await NavigateTo("location-finder-search",
                new LocationSearchPageParameters
                {
                    Filters = _locationServiceModel.FilterKeysForCategory(FilterGroupType.ReturnPackage),
                    FilterGroup = FilterGroupType.ReturnPackage
                }, false);
        }

        private async Task PickAtHome()
        {
            var result = await _dialogService.DisplayAlert(
                TranslationService.Translate("McsReturnLabelPickAtHomeAlertTitle"),
                TranslationService.Translate("McsReturnLabelPickAtHomeAlertDescription"),
                TranslationService.Translate("Confirm"), TranslationService.Translate("Cancel"));
            if (result)
            {
                // The modal is closed before navigating, so the parcel-entry page is opened from
                // the underlying navigation stack.
                await CloseModal();
                // The mailpiece id is null if Load never filled _currentMailpieceData.
                await NavigateTo("mcs", new McsPageMessage("parcel-entry",
                    new McsMessage(_currentMailpieceData?.MailpieceId)));
            }
        }
    }
}
