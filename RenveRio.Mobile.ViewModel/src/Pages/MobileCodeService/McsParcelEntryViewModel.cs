/*
 * View model for the parcel-entry page of the mobile code service flow. Load checks whether the
 * flow is deactivated and reads the sign-in state and user type. When a message carries a
 * mailpiece ID, Load puts it into the scanner view model and starts the order lookup. When scanner
 * input finishes, the current user's pick-at-home orders for that mailpiece are fetched: a pending
 * one is reused, otherwise a new order is created. Validate recomputes IsValid from the service
 * choice, label option, printer selection and order, and keeps the payment basket in step.
 * Property observers chain these steps, and NextCommand, enabled only while IsValid is true,
 * routes to the pick-at-home or recipient-address pages.
 */
using System.Reactive;
using System.Reactive.Disposables;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.AVGK.Dto;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Services.Hub.Dto.Alert.Enum;
using RenveRio.Mobile.Business.Services.PickAtHome.V2;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Controls.InputForms;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Services.Detectors;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using Refit;
using System.Collections;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Order = RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Order;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService;

public partial class McsParcelEntryViewModel : BaseMcsPageViewModel
{

    #region Fields

    /// <summary>
    /// Runs Load; like every command built in the constructor, its failures arrive on
    /// ThrownExceptions and are passed to HandleExceptionAsync.
    /// </summary>
    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _loginLogoutCommand;       
    
    [Reactive]
    private ReactiveCommand<Unit, Unit> _isLabelNeededTappedCommand;

    /// <summary>
    /// True while CheckHouseServiceLabelNeeded waits for the collection request; Validate refuses
    /// the label path while it is set.
    /// </summary>
    [Reactive]
    private bool _isCheckingHouseServiceBusy;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _openNearbyLocationsCommand;      
    
    [Reactive]
    private ReactiveCommand<Unit, Unit> _moreInformationsCommand;          
    
    [Reactive]
    private ReactiveCommand<Unit, Unit> _nextCommand;

    [Reactive]
    private bool _isLoadingLoginState;

    /// <summary>
    /// Set by Load from HubService for ServiceTypes; while true, Validate forces IsValid to false
    /// whatever else is chosen.
    /// </summary>
    [Reactive]
    private bool _isFlowDeactivated;

    /// <summary>
    /// Starts as true. Changes run TypeOfServiceSelected, but ObservableForProperty skips the
    /// initial value, so this default triggers nothing by itself.
    /// </summary>
    [Reactive]
    private bool _isPickAtHome = true;

    /// <summary>
    /// True for signed-out users and also for signed-in users whose parcel user type is Private.
    /// </summary>
    [Reactive]
    private bool _loginNeeded;

    [Reactive]
    private string _loginNeededMessage;

    [Reactive]
    private string _loginAndNextText;

    /// <summary>
    /// Gates NextCommand through canExecute, and each change runs AutoNavigate.
    /// </summary>
    [Reactive]
    private bool _isValid;

    /// <summary>
    /// Flipped by IsLabelNeededTappedCommand; each change runs CheckHouseService, which adds or
    /// removes the pickup cost in the basket.
    /// </summary>
    [Reactive]
    private bool _isLabelNeeded;

    [Reactive]
    private string _labelPrinterTitle;

    [Reactive]
    private string _pickAtHomeCost;

    /// <summary>
    /// Either printer option satisfies the label branch of Validate; only IsPrinterSelected adds
    /// the printer cost to the basket.
    /// </summary>
    [Reactive]
    private bool _isOwnPrinterSelected;

    [Reactive]
    private bool _isPrinterSelected;

    [Reactive]
    private string _nextText;

    [Reactive]
    private string _moreInformationsText;

    [Reactive]
    private ConsignmentScannerSearchViewModel _consignmentScannerSearchViewModel;

    [Reactive]
    private PaymentBasketViewModel _paymentBasketViewModel;

    /// <summary>
    /// Set only by Validate, true just when a label is needed on the pick-at-home path;
    /// AutoNavigate does nothing while it is true.
    /// </summary>
    [Reactive]
    private bool _isPaymentBasketVisible;

    /// <summary>
    /// Optional incoming message. A MailpieceId in it pre-fills the scanner and allows
    /// AutoNavigate; Next creates one when the label path has none.
    /// </summary>
    private McsMessage? _message;

    /// <summary>
    /// Passed to HubService.IsFlowDeactivated in Load to decide IsFlowDeactivated.
    /// </summary>
    public readonly ServiceType[] ServiceTypes =
    [
        ServiceType.PartialAppDeactivation,
        ServiceType.PickAtHome
    ];

    /// <summary>
    /// Null until UpdateSessionState reads it for a signed-in user; PerformLoginLogout offers
    /// logout instead of login when it is Private.
    /// </summary>
    private EUserType? _userType;

    /// <summary>
    /// Set by SetCurrentPickAtHomeOrder; Validate needs its OrderKey to be non-null and not
    /// Guid.Empty on the scanner branch.
    /// </summary>
    private Order? CurrentPickAtHomeOrder { get; set; }

    /// <summary>
    /// Consignment number with dots removed, e.g. "12.34.56" becomes "123456"; null when the
    /// scanner view model or its number is null.
    /// </summary>
    private string? PickAtHomeMailpieceId => 
        ConsignmentScannerSearchViewModel?
            .ConsignmentNumber?
            .Replace(".", string.Empty);

    /// <summary>
    /// Translated once in the constructor. The same text is passed as the item name when adding and
    /// when removing basket items, so it must stay unchanged between those calls.
    /// </summary>
    private string? _mcsParcelEntryLabelPickAtHomeCost;
    private string? _mcsParcelEntryLabelPrinterTitle;

    private readonly ILogger<McsParcelEntryViewModel> _logger;
    private readonly IKlpUserService _klpUserService;
    private readonly IAppStateService _appStateService;
    private readonly IAppStateTransitionService _appStateTransitionService;
    private readonly IPickAtHomeV2ServiceModel _pickAtHomeV2ServiceModel;
    private readonly IRemoteConfig _remoteConfig;
    private readonly IUrlDetector _urlDetector;

    #endregion

    #region Constructor

    /// <summary>
    /// Resolves all services from the provider; message is optional and may carry a mailpiece ID
    /// and a payment basket for later pages.
    /// </summary>
    public McsParcelEntryViewModel(IServiceProvider serviceProvider,
        McsMessage? message = null) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<McsParcelEntryViewModel>>();
        _klpUserService = serviceProvider.GetRequiredService<IKlpUserService>();
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _appStateTransitionService = serviceProvider.GetRequiredService<IAppStateTransitionService>();
        _pickAtHomeV2ServiceModel = serviceProvider.GetRequiredService<IPickAtHomeV2ServiceModel>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _urlDetector = serviceProvider.GetRequiredService<IUrlDetector>();

        LoadCommand =
            ReactiveCommand.CreateFromTask(Load)
                .DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex =>
        {
            // Handle exceptions thrown inside the command
            await HandleExceptionAsync(ex);
        }).DisposeWith(SubscriptionDisposables);

        LoginLogoutCommand =
            ReactiveCommand.CreateFromTask(PerformLoginLogout)
                .DisposeWith(SubscriptionDisposables);
        LoginLogoutCommand.ThrownExceptions.Subscribe(async ex =>
        {
            // Handle exceptions thrown inside the command
            await HandleExceptionAsync(ex);
        }).DisposeWith(SubscriptionDisposables);

        IsLabelNeededTappedCommand =
            ReactiveCommand.Create(ChangeIsLabelNeededOption)
                .DisposeWith(SubscriptionDisposables);
        IsLabelNeededTappedCommand.ThrownExceptions.Subscribe(async ex =>
        {
            // Handle exceptions thrown inside the command
            await HandleExceptionAsync(ex);
        }).DisposeWith(SubscriptionDisposables);

        OpenNearbyLocationsCommand =
            ReactiveCommand.CreateFromTask(OpenNearbyLocations)
                .DisposeWith(SubscriptionDisposables);
        OpenNearbyLocationsCommand.ThrownExceptions.Subscribe(async ex =>
        {
            // Handle exceptions thrown inside the command
            await HandleExceptionAsync(ex);
        }).DisposeWith(SubscriptionDisposables);

        MoreInformationsCommand =
            ReactiveCommand.CreateFromTask(MoreInformations)
                .DisposeWith(SubscriptionDisposables);
        MoreInformationsCommand.ThrownExceptions.Subscribe(async ex =>
        {
            // Handle exceptions thrown inside the command
            await HandleExceptionAsync(ex);
        }).DisposeWith(SubscriptionDisposables);

        // NextCommand can run only while IsValid is true, so the Next button follows Validate.
        IObservable<bool> canExecute = this.WhenAnyValue(x => x.IsValid);
        NextCommand = ReactiveCommand
            .CreateFromTask(Next, canExecute: canExecute)
            .DisposeWith(SubscriptionDisposables);
        NextCommand.ThrownExceptions.Subscribe(async ex =>
        {
            // Handle exceptions thrown inside the command
            await HandleExceptionAsync(ex);
        }).DisposeWith(SubscriptionDisposables);

        ConsignmentScannerSearchViewModel =
            new ConsignmentScannerSearchViewModel(
                serviceProvider,
                serviceProvider.GetRequiredService<IPickAtHomeDetector>(),
                "mcs-scanner");

        _message = message;
        NavigationButtonGlyph = null;
        // Creates a basket only if none exists yet; Validate, CheckHouseService and Next all use
        // it without a null check.
        PaymentBasketViewModel ??= new PaymentBasketViewModel();
        // Translated labels are cached because they are reused as basket item names on every
        // validation pass.
        _mcsParcelEntryLabelPickAtHomeCost = TranslationService.Translate("McsParcelEntryLabelPickAtHomeCost");
        _mcsParcelEntryLabelPrinterTitle = TranslationService.Translate("McsParcelEntryLabelPrinterTitle");
        
        // Switching service type resets the texts and, for pick-at-home, re-runs the house-service
        // check.
        this.ObservableForProperty(x => x.IsPickAtHome)
            .Subscribe(async _ => await TypeOfServiceSelected())
            .DisposeWith(SubscriptionDisposables);
        
        this.ObservableForProperty(x => x.IsLabelNeeded)
            .Subscribe(async _ => await CheckHouseService())
            .DisposeWith(SubscriptionDisposables);

        // Printer choices and the deactivation flag only affect validity, so they just re-run
        // Validate.
        this.ObservableForProperty(x => x.IsOwnPrinterSelected)
            .Subscribe(_ => Validate());
        
        this.ObservableForProperty(x => x.IsPrinterSelected)
            .Subscribe(_ => Validate());

        this.ObservableForProperty(x => x.IsFlowDeactivated)
            .Subscribe(_ => Validate());

        // Every IsValid change, including to false, calls AutoNavigate, which proceeds only when
        // its own conditions hold.
        this.ObservableForProperty(x => x.IsValid)
            .Subscribe(async _ => await AutoNavigate());

        // To proceed with the Mailpiece ID:
        ConsignmentScannerSearchViewModel.InputFinished +=
            CheckMailpieceIdForPickAtHome;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Handles the scanner's InputFinished event and is also called directly by Load. Being async
    /// void, callers do not wait for it. Signed-out users only get IsValid cleared. Otherwise the
    /// user's orders for the mailpiece are fetched. An open circuit breaker marks the network
    /// unreachable without navigating, and any other error opens the general error page. The
    /// finally block passes orders on only when the fetch did not fail.
    /// </summary>
    private async void CheckMailpieceIdForPickAtHome(object sender, EventArgs e)
    {
        if (!ConsignmentScannerSearchViewModel.IsInputValid) return;
        // The loading indicator is cleared on every path: here on early exits, in the finally
        // block, or by SetCurrentPickAtHomeOrder.
        ConsignmentScannerSearchViewModel.ShowLoadingIndicator = true;
        
        bool validUserAccount = await _appStateService.IsUserSignedIn();
        
        if (!validUserAccount)
        {
            IsValid = false;
            ConsignmentScannerSearchViewModel.ShowLoadingIndicator = false;
            return;
        }

        // Starts empty so that a later failure still leaves a defined value; it is only used when
        // networkReachable stays true.
        IEnumerable<Order> existingOrders = Enumerable.Empty<Order>();
        bool networkReachable = true;

        try
        {
            // A null profile passes null as the user id to GetOrders.
            PostUserProfile? userInfo = await _klpUserService.CurrentUserInfo();
            
            existingOrders = await _pickAtHomeV2ServiceModel.GetOrders(
                userInfo?.Sub.ToString(), 
                PickAtHomeMailpieceId);
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            networkReachable = false;
        }
        catch (Exception ex)
        {
            NavigateToGeneralError(
                exception: ex, 
                label: "mcs-parcel-no-pah-orders", 
                view: "mcs-parcel-configuration-error", 
                caller: nameof(CheckMailpieceIdForPickAtHome));
            
            networkReachable = false;
        }
        finally
        {
            if (networkReachable)
            {
                // SetCurrentPickAtHomeOrder clears the loading indicator itself, so it is only
                // cleared here on the failure branch.
                await SetCurrentPickAtHomeOrder(existingOrders);
            }
            else
            {
                ConsignmentScannerSearchViewModel.ShowLoadingIndicator = false;
            }
        }
    }

    /// <summary>
    /// Sets IsLoadingLoginState for the whole run. It reads the deactivation flag and session
    /// state, clears IsValid, and starts the mailpiece lookup when the message supplied an ID.
    /// Last, it fills the page texts.
    /// </summary>
    private async Task Load()
    {
        IsLoadingLoginState = true;

        IsFlowDeactivated = await HubService.IsFlowDeactivated(ServiceTypes);
        
        await UpdateSessionState();
        
        // Cleared before the mailpiece lookup starts, so a fresh lookup must set it again through
        // Validate.
        IsValid = false;

        if (!string.IsNullOrEmpty(_message?.MailpieceId))
        {
            ConsignmentScannerSearchViewModel.ConsignmentNumber = _message?.MailpieceId ?? string.Empty;
            // Not awaited, since the handler is async void; the lookup may finish after
            // IsLoadingLoginState is already false.
            CheckMailpieceIdForPickAtHome(this, EventArgs.Empty);
        }

        // The cost shown in the printer title comes from McsLabelPrinterCostFranc, formatted by
        // CurrencyStringUtility for CHF and appended in parentheses.
        decimal pickAtHomeCost = _remoteConfig.GetAppConfig().McsLabelPrinterCostFranc;
        LabelPrinterTitle = _mcsParcelEntryLabelPrinterTitle + $" ({CurrencyStringUtility.GetCurrencyString(pickAtHomeCost, "CHF")})";
        // Set here as well as in TypeOfServiceSelected, because the observer never fires for the
        // initial IsPickAtHome value.
        MoreInformationsText = IsPickAtHome ? TranslationService.Translate("McsPickAtHomeInformations") : 
            TranslationService.Translate("McsMoreInformations");
        NextText = TranslationService.Translate("McsNext");
        
        IsLoadingLoginState = false;
    }

    private async Task SetCurrentPickAtHomeOrder(IEnumerable<Order> existingOrders)
    {
        // Any order still pending is reused, so scanning the same parcel again does not book a
        // second pickup. An empty result or only non-pending orders leads to a new order.
        if (existingOrders.Any(order => OrderStateType.PENDING.Equals(order.State)))
        {
            // The first pending order in the returned sequence becomes the current order; others
            // are ignored.
            CurrentPickAtHomeOrder = existingOrders.FirstOrDefault(order => OrderStateType.PENDING.Equals(order.State));
            Validate();
            ConsignmentScannerSearchViewModel.ShowLoadingIndicator = false;
        }
        else
        {
            try
            {
                // Builds default order content from the mailpiece ID (an empty string if it is
                // null) and the user profile, then creates the order on the server.
                PostUserProfile? userInfo = await _klpUserService.CurrentUserInfo();
                OrderContent orderContent = await _pickAtHomeV2ServiceModel.GetDefaultOrderContent(
                    PickAtHomeMailpieceId ?? string.Empty,
                    userInfo);
                CurrentPickAtHomeOrder = await _pickAtHomeV2ServiceModel.CreateOrder(orderContent);

                Validate();
            }
            catch (ApiException ex)
            {
                // A rejected API call leaves the page invalid and shows the scanner's validation
                // error with a message chosen from the response.
                IsValid = false;
                ConsignmentScannerSearchViewModel.IsConsignmentNumberValidationErrorHidden = false;
                
                ProblemDetails? response = null;
                try
                {
                    // If the body cannot be read as ProblemDetails, response stays null and the
                    // generic message below is used.
                    response = await ex.GetContentAsAsync<ProblemDetails>();
                }
                catch (Exception)
                {
                    // ignored
                }
                
                // Maps the problem type to a message: an already used or not valid mailpiece gets
                // its own text; any other type, or none, gets the generic invalid-number text.
                ConsignmentScannerSearchViewModel.ErrorMessage = response?.Type switch
                {
                    "MailpieceIdAlreadyUsedException" => TranslationService.Translate("McsPickAtHomeMailpieceAlreadyUsedMessage"),
                    "MailpieceIdNotValidException" => TranslationService.Translate("McsPickAtHomeMailpieceNotValidMessage"),
                    _ => TranslationService.Translate("ScannerInvalidConsignmentNumber")
                };
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                // ignored
            }
            catch (Exception ex)
            {
                // Other failures are logged and open the general error page;
                // CurrentPickAtHomeOrder keeps its earlier value and Validate is not called.
                _logger.LogError(ex, $"Error in {nameof(CheckMailpieceIdForPickAtHome)}");
                NavigateToGeneralError(
                    exception: ex, 
                    label: "mcs-parcel-pah-set-order-failed", 
                    view: "mcs-parcel-entry-error", 
                    caller: nameof(SetCurrentPickAtHomeOrder));
            }
            finally
            {
                // Runs for every outcome of order creation, including an open circuit breaker,
                // which is otherwise ignored here.
                ConsignmentScannerSearchViewModel.ShowLoadingIndicator = false;
            }
        }
    }

    /// <summary>
    /// Signed-out users get the login message and login button text. For signed-in users the parcel
    /// user type is read, and a Private type also counts as needing login but offers logout. A
    /// failed read of the user type opens the error page, except when the circuit breaker is open.
    /// </summary>
    private async Task UpdateSessionState()
    {
        bool validUserAccount = await _appStateService.IsUserSignedIn();
        
        LoginNeeded = !validUserAccount;

        if (LoginNeeded)
        {
            LoginNeededMessage = TranslationService.Translate("McsLoginNeededMessage");
            LoginAndNextText = TranslationService.Translate("McsLoginAndNext");
        }

        else
        {
            try
            {
                // Get user type
                _userType = await McsServiceModel.GetParcelUserType();
                // _userType is kept for PerformLoginLogout, which decides between logout and login
                // from it.
                if (_userType == EUserType.Private)
                {
                    LoginNeeded = true;
                    LoginNeededMessage = TranslationService.Translate("McsLoginNeededMessagePrivate");
                    LoginAndNextText = TranslationService.Translate("McsLogout");
                }
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                // ignored
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, $"Error in {nameof(UpdateSessionState)}");
                NavigateToGeneralError(
                    exception: ex,
                    label: "mcs-parcel-no-user-type",
                    view: "mcs-parcel-entry-error",
                    caller: nameof(UpdateSessionState));
            }
        }
    }

    private void ChangeIsLabelNeededOption()
    {
        // The IsLabelNeeded observer then runs CheckHouseService.
        IsLabelNeeded = !IsLabelNeeded;
    }
    
    /// <summary>
    /// Validate runs before the awaited check so IsValid and the basket reflect the new option at
    /// once. It runs again afterwards, because the check changes the busy flag, the collection
    /// information and the basket items.
    /// </summary>
    private async Task CheckHouseService()
    {
        Validate();
        
        NextText = TranslationService.Translate("McsNext");
        PickAtHomeCost = string.Empty;

        if (IsLabelNeeded)
        {
            await CheckHouseServiceLabelNeeded();
        }
        else if (IsPickAtHome)
        {
            // Without a label on the pick-at-home path, the pickup cost item is removed from the
            // basket.
            PaymentBasketViewModel.RemoveBasketItem(_mcsParcelEntryLabelPickAtHomeCost ?? string.Empty);
            NextText = TranslationService.Translate("McsNext");
        }
        
        Validate();
    }

    /// <summary>
    /// Collection information is cached in McsServiceModel.CurrentCollectionInformation and
    /// requested only while it is null, so later toggles reuse it. Without a collection address, a
    /// response marking the base service as not free is stored instead. The pickup cost is then
    /// added to the basket or replaced by a zero discount item, and a dialog may warn that no
    /// collection dates exist.
    /// </summary>
    private async Task CheckHouseServiceLabelNeeded()
    {
        Business.Services.AVGK.Dto.PickAtHome pickAtHome = await McsServiceModel.GetDefaultPickAtHome();

        if (McsServiceModel.CurrentCollectionInformation == null)
        {
            // Set before the request so Validate keeps the label branch invalid until the finally
            // block clears it.
            IsCheckingHouseServiceBusy = true;
            
            if (pickAtHome.CollectionAddress != null)
            {
                try
                {
                    Collection collection = new Collection
                    {
                        FirstName = pickAtHome.CollectionAddress.FirstName,
                        LastName = pickAtHome.CollectionAddress.LastName,
                        Street = pickAtHome.CollectionAddress.Street,
                        HouseNumber = pickAtHome.CollectionAddress.HouseNumber,
                        Postcode4 = pickAtHome.CollectionAddress.Postcode4,
                        City = pickAtHome.CollectionAddress.City
                    };
                    
                    McsServiceModel.CurrentCollectionInformation =
                        await McsServiceModel.CollectionRequest(collection);
                }
                catch (Polly.CircuitBreaker.IsolatedCircuitException)
                {
                    // ignored
                }
                catch (Exception ex)
                {
                    _logger.LogError(ex, $"Error in {nameof(CheckHouseService)}");
                    NavigateToGeneralError(
                        exception: ex,
                        label: "mcs-parcel-check-house-service-failed",
                        view: "mcs-parcel-entry-error",
                        caller: nameof(CheckHouseServiceLabelNeeded));
                }
                finally
                {
                    IsCheckingHouseServiceBusy = false;
                }
            }
            else
            {
                McsServiceModel.CurrentCollectionInformation = new CollectionInformationResponse()
                {
                    PickAtHomeBaseServiceIsFree = false
                };
                IsCheckingHouseServiceBusy = false;
            }
        }
        
        // The comparison with false sends a null response, for example after an ignored
        // circuit-breaker failure, to the free branch.
        if (McsServiceModel.CurrentCollectionInformation?.PickAtHomeBaseServiceIsFree == false)
        {
            decimal pickAtHomeCost = _remoteConfig.GetAppConfig().McsLabelPickAtHomeCostFranc;
            
            PickAtHomeCost = $"+ {_mcsParcelEntryLabelPickAtHomeCost} " +
                                     $"({CurrencyStringUtility.GetCurrencyString(pickAtHomeCost, "CHF")})";

            // Charged item: McsLabelPickAtHomeCostFranc as a HomePickup entry, flagged true.
            PaymentBasketViewModel.AddOrUpdateBasketItem(
                _mcsParcelEntryLabelPickAtHomeCost, 
                pickAtHomeCost, 
                IdentifierType.HomePickup, 
                true);
        }
        else
        {
            PickAtHomeCost = string.Empty;
            // A free pickup keeps a zero-amount Discount item under the same name, flagged false,
            // instead of removing it.
            PaymentBasketViewModel.AddOrUpdateBasketItem(
                _mcsParcelEntryLabelPickAtHomeCost, 
                0, 
                IdentifierType.Discount,
                false);
        }

        //If CollectionDates is empty the user still could choose "Pick At Home" and send his parcel to a post office.
        //CollectionDates are empty when our api couldn't determine available dates for pick at home.
        if (!IsCheckingHouseServiceBusy &&
            pickAtHome.CollectionAddress != null && 
            McsServiceModel.CurrentCollectionInformation?.CollectionAvailability?.CollectionDates != null &&
            !McsServiceModel.CurrentCollectionInformation.CollectionAvailability.CollectionDates.Any())
        {
            // Inserts the address as "Street HouseNumber" and "Postcode4 City" on two lines into
            // the translated message template.
            string message =
                string.Format(TranslationService.Translate("McsPickAtHomeSlotsNotAvailableMessage"),
                    $"{pickAtHome.CollectionAddress.Street} {pickAtHome.CollectionAddress.HouseNumber}\n{pickAtHome.CollectionAddress.Postcode4} {pickAtHome.CollectionAddress.City}");

            bool response =
                await DialogService.DisplayAlert(
                    TranslationService.Translate("McsPickAtHomeSlotsNotAvailableTitle"),
                    message,
                    TranslationService.Translate("McsPickAtHomeSlotsNotAvailableProceed"),
                    TranslationService.Translate("McsPickAtHomeSlotsNotAvailableCancel"));

            // Choosing the cancel button leaves the page; proceeding keeps pick-at-home selected.
            if (!response)
            {
                await NavigateBack();
            }
        }
    }

    /// <summary>
    /// Private users are asked to confirm and then logged out. Everyone else gets the login modal
    /// with a pending navigation, so after login they return to this page with the same message on
    /// the pick-at-home path, or to the recipient address page otherwise.
    /// </summary>
    private async Task PerformLoginLogout()
    {
        if (_userType == EUserType.Private)
        {
            bool response =
                await DialogService.DisplayAlert(
                    TranslationService.Translate("Logout"),
                    TranslationService.Translate("LogoutPopupTitle"),
                    TranslationService.Translate("Ja"),
                    TranslationService.Translate("Nein"));

            if (response)
            {
                await _appStateTransitionService.PerformLogoutTransition(
                    reason: LogoutReason.UserLogout);
            }
        }
        else
        {
            // We specify the backpage depending on the order we use:
            NavigationMessage? backNavigationMessage = null;

            if (IsPickAtHome)
            {
                backNavigationMessage =
                     new NavigationMessage(
                        "mcs",
                        new McsPageMessage("parcel-entry", _message));
            }
            else
            {
                backNavigationMessage =
                    new NavigationMessage(
                        "mcs",
                        new McsPageMessage("parcel-recipient-address"));
            }

            await OpenModal(
                "no-way-page",
                NoWayPageType.Login,
                pendingNavigation: backNavigationMessage);
        }
    }

    /// <summary>
    /// Pick-at-home sets its information text and re-runs the house-service check. The other
    /// service resets the texts and only re-validates.
    /// </summary>
    private async Task TypeOfServiceSelected()
    {
        if (IsPickAtHome)
        {
            MoreInformationsText = TranslationService.Translate("McsPickAtHomeInformations");
            await CheckHouseService();
        }
        else
        {
            // Reset all changes to PickAtHome:
            MoreInformationsText = TranslationService.Translate("McsMoreInformations");
            NextText = TranslationService.Translate("McsNext");
            Validate();
        }
    }

    private async Task OpenNearbyLocations()
    {
        // Opens the location finder filtered by "KeyMCS".
        await NavigateTo(
            "location-finder-search",
            new LocationSearchPageParameters()
            {
                Filters = ["KeyMCS"]
            });
    }

    /// <summary>
    /// Chooses the URL key from the service and label option: pick-at-home without a label,
    /// pick-at-home with a label, or the other service. The URL is then passed to
    /// _urlDetector.UseCode.
    /// </summary>
    private async Task MoreInformations()
    {
        string? url = null;
        
        if (IsPickAtHome && !IsLabelNeeded)
        {
            url = cbc.GetUrl("PickAtHomeUrl", "MoreInformations");
        }
        else if (IsPickAtHome)
        {
            url = cbc.GetUrl("McsPickAtHomeUrl", "MoreInformations");
        }
        else
        {
            url = cbc.GetUrl("McsParcelInfoUrl", "MoreInformations");
        }

        await _urlDetector.UseCode(url);
    }

    /// <summary>
    /// The first matching branch wins. Example: the other service with valid scanner input and no
    /// label still takes the first branch and needs an order key. Pick-at-home with a label, a
    /// printer chosen and no pending check is valid, and pick-at-home with no label and invalid
    /// input is not. The basket part shows the basket and adds or removes the printer item only on
    /// the pick-at-home label path.
    /// </summary>
    private void Validate()
    {
        if (IsFlowDeactivated)
        {
            IsValid = false;
            return;
        }
        
        if (!IsLabelNeeded && 
            ConsignmentScannerSearchViewModel.IsInputValid)
        {
            // Valid only with a created or reused order whose key is a real GUID.
            IsValid = CurrentPickAtHomeOrder?.OrderKey != null &&
                      !CurrentPickAtHomeOrder.OrderKey.Equals(Guid.Empty);
        }

        else if (IsLabelNeeded &&
                 (IsOwnPrinterSelected || IsPrinterSelected) &&
                 !IsCheckingHouseServiceBusy)
        {
            IsValid = true;
        }

        else if (!IsPickAtHome)
        {
            IsValid = true;
        }

        else
        {
            IsValid = false;
        }
        
        if (IsLabelNeeded && IsPickAtHome)
        {
            IsPaymentBasketVisible = true;
            
            if (IsPrinterSelected)
            {
                // Adds the printer cost from remote config as a Box item, or updates the existing
                // one, so repeated validation does not duplicate it.
                PaymentBasketViewModel.AddOrUpdateBasketItem(
                    _mcsParcelEntryLabelPrinterTitle ?? string.Empty,
                    _remoteConfig.GetAppConfig().McsLabelPrinterCostFranc,
                    IdentifierType.Box,
                    true);
            }
            else
            {
                PaymentBasketViewModel.RemoveBasketItem(
                    _mcsParcelEntryLabelPrinterTitle ?? string.Empty);
            }
        }
        else
        {
            IsPaymentBasketVisible = false;
        }
    }
    
    /// <summary>
    /// Moves on without a tap only when the page arrived with a mailpiece ID, the order made the
    /// page valid, and no basket is shown.
    /// </summary>
    private async Task AutoNavigate()
    {
        if (IsValid && IsPickAtHome && !IsPaymentBasketVisible)
        {
            if (!string.IsNullOrWhiteSpace(_message?.MailpieceId))
            {
                await Next();
            }
            else
            {
                return;
            }
        }
        else
        {
            return;
        }
    }

    /// <summary>
    /// On the pick-at-home scanner path, a Regular first parcel goes to product configuration;
    /// otherwise, with a mailpiece ID, it goes to the order summary, and with neither nothing
    /// happens. The label path, or invalid scanner input, goes to the recipient address with the
    /// basket attached to the message. The other service goes there without a message.
    /// </summary>
    private async Task Next()
    {
        if (IsPickAtHome)
        {
            if (!IsLabelNeeded && ConsignmentScannerSearchViewModel.IsInputValid)
            {
                const ParcelType parcelType = ParcelType.Regular;
                // A missing order, detail or parcel list yields null, which never equals Regular,
                // so such orders fall through to the order summary check.
                if (parcelType.Equals(CurrentPickAtHomeOrder?.Detail?.Parcel?.Parcels?.FirstOrDefault()?.Type))
                {
                    // Pick-at-home: Go to product selection page
                    await NavigateTo(
                        "pah",
                        new PickAtHomePageMessage("product-configuration", 
                            new PickAtHomeMessage(CurrentPickAtHomeOrder)));
                    return;
                }
                else if (!string.IsNullOrEmpty(PickAtHomeMailpieceId))
                {
                    // Pick-at-home: Go to order summary page
                    await NavigateTo(
                        "pah",
                        new PickAtHomePageMessage("order-summary", 
                            new PickAtHomeMessage(CurrentPickAtHomeOrder)));
                    return;
                }
            }
            else
            {
                // Payment: Go to the recipient address page

                // MCS order:
                _message ??= new McsMessage(null, null, null, PaymentBasketViewModel);
                // Set even on an existing message so the next page receives the basket built on
                // this page.
                _message.PaymentBasketViewModel = PaymentBasketViewModel;
                await NavigateTo(
                    "mcs",
                    new McsPageMessage("parcel-recipient-address", _message));
            }
        }
        else
        {
            // Navigate to parcel-recipient-address
            await NavigateTo(
                "mcs",
                new McsPageMessage("parcel-recipient-address"));
        }
    }
    
    /// <summary>
    /// Names the two label printing choices, own printer and printer.
    /// </summary>
    public enum LabelOption
    {
        OWNPRINTER,
        PRINTER
    }
    
    #endregion
}
