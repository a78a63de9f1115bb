/*
 * Drives the last review step of a house-service order. Load reads the current order summary from
 * the shared house service model and fetches the service list, plus the price list for stamp
 * orders. It then fills the translated texts and prices, the signed-in user's address, and a flag
 * for an already open order with the same service and day. Checking the terms of service sets
 * IsInputValid, and that value decides whether OrderCommand can run. Order marks the summary,
 * creates the order, resets the model and opens the confirmation modal; circuit-breaker isolation
 * is ignored, and other errors lead to the general error page.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.HouseService.Dto;
using RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using Type = System.Type;

namespace RenveRio.Mobile.ViewModel.Pages.HouseService;

public partial class HouseServiceOrderOverviewViewModel : BaseHouseServicePageViewModel
{
    [Reactive]
    private ReactiveCommand<Unit, Unit>? _loadCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _orderCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit>? _cancelCommand;

    [Reactive]
    private bool _isInputValid;

    [Reactive]
    private bool _isOrderingBusy;

    /// <summary>
    /// Starts as true so the page counts as loading before Load has run.
    /// </summary>
    [Reactive]
    private bool _isLoading = true;

    /// <summary>
    /// Kept in a plain field so CheckExistingOrder can compare open orders against the requested
    /// day.
    /// </summary>
    private ExecutionDayType? _nextExecutionDay;

    [Reactive]
    private string? _nextExecutionDate;

    [Reactive]
    private DomicileServiceLocation? _domicileServiceLocation;

    [Reactive]
    private Service? _service;

    [Reactive]
    private bool _hasExistingOrder;

    [Reactive]
    private string? _address;

    [Reactive]
    private string? _executionDateTitle;

    [Reactive]
    private string? _locationTitle;

    [Reactive]
    private string? _location;

    [Reactive]
    private string? _infoTitle;

    [Reactive]
    private string? _infoText;

    [Reactive]
    private TermsOfServiceViewModel? _termsOfServiceViewModel;

    /// <summary>
    /// Kept after Load so CheckExistingOrder can size its page from the number of services.
    /// </summary>
    private ServiceList? _services;

    [Reactive]
    private string? _aStampsText;

    [Reactive]
    private string? _aStampsPrice;

    [Reactive]
    private string? _bStampsText;

    [Reactive]
    private string? _bStampsPrice;

    [Reactive]
    private string? _stampTotalPrice;

    /// <summary>
    /// Only filled for stamp orders; LoadTexts reads it when it calculates the stamp prices.
    /// </summary>
    private PriceList? _priceList;

    private readonly IAppStateService _appStateService;

    private readonly IKlpUserService _klpUserService;

    public HouseServiceOrderOverviewViewModel(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
        _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
        _klpUserService = serviceProvider.GetRequiredService<IKlpUserService>();

        LoadCommand = ReactiveCommand.CreateFromTask(Load)
            .DisposeWith(SubscriptionDisposables);
        // IsBusy follows the load command's executing state, so it is true only while Load runs.
        LoadCommand
            .IsExecuting
            .ToProperty(this, x => x.IsBusy, out _isBusy)
            .DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex =>
        {
            await HandleExceptionAsync(ex);
        })
        .DisposeWith(SubscriptionDisposables);

        // The second argument is the can-execute stream, so the order command is disabled while
        // IsInputValid is false.
        OrderCommand = ReactiveCommand.CreateFromTask(Order,
                this.WhenAnyValue(vm => vm.IsInputValid))
            .DisposeWith(SubscriptionDisposables);
        OrderCommand.ThrownExceptions.Subscribe(async ex =>
        {
            await HandleExceptionAsync(ex);
        }).DisposeWith(SubscriptionDisposables);

        CancelCommand = CreateCommandFromTask(Cancel);

        NavigationButtonGlyph = null;

        // Runs after the commands exist, because its first Validate call sets IsInputValid and the
        // order command observes that value.
        SetupTermsOfService();
    }

    private async Task Load()
    {
        IsLoading = true;

        try
        {
            // Load cannot work without a summary, so a missing one is thrown and ends up on the
            // general error page through the catch below.
            if (_houseServiceModel.CurrentOrder?.Summary == null!)
            {
                throw new InvalidOperationException("HouseServiceModel.CurrentOrder and HouseServiceModel.CurrentOrder.Summary must be set");
            }

            // Assigns the backing field, not the generated Service property, so later steps read
            // the service straight from the field.
            _service = _houseServiceModel.CurrentOrder.Summary.Service;
            _nextExecutionDay = _houseServiceModel.CurrentOrder.Summary.ExecutionDay;
            if (_nextExecutionDay?.ExecutionDay == null)
            {
                throw new InvalidOperationException("nextExecutionDay.ExecutionDay must not be null");
            }
            NextExecutionDate = _nextExecutionDay.ExecutionDay.Value.GetHumanizedWeekdayAndDate();

            _services = await _houseServiceModel.GetServices();

            // For stamp orders both stamp prices must be positive; a zero price, a negative price
            // or a null list aborts loading with an error.
            if (_service.Equals(Business.Services.HouseService.Dto.Enum.Service.STAMP))
            {
                _priceList = _services.Prices;

                if (_priceList == null ||
                    _priceList.APostStamp <= 0 ||
                    _priceList.BPostStamp <= 0)
                {
                    throw new InvalidOperationException("Prices must be set");
                }
            }

            // Must come after the price list is read, because the stamp prices in LoadTexts are
            // calculated from _priceList.
            LoadTexts();

            await LoadAddress();

            // Handles its own errors, so a failed lookup leaves HasExistingOrder unchanged and
            // does not stop IsLoading from being reset.
            await CheckExistingOrder();
        }
        catch(Polly.CircuitBreaker.IsolatedCircuitException)
        {
            
        }
        catch (Exception ex)
        {
            await NavigateToGeneralError(ex, nameof(Load));
        }
        finally
        {
            IsLoading = false;
        }
    }

    private void SetupTermsOfService()
    {
        TermsOfServiceViewModel = new(ServiceProvider, GetType().Name, TermsOfServiceType.HOUSESERVICE);

        // Skips the initial value and fires after each change, so the checkbox re-validates; the
        // call below covers the starting state.
        TermsOfServiceViewModel.ObservableForProperty(x => x.IsTermsOfServiceChecked, false, true)
            .Subscribe(_ =>
            {
                Validate();
            }).DisposeWith(SubscriptionDisposables);

        Validate();
    }

    private async Task LoadAddress()
    {
        // The address is only filled for a signed-in user; otherwise Address keeps its earlier
        // value.
        if (await _appStateService.IsUserSignedIn())
        {
            var userInfo = await _klpUserService.CurrentUserInfo();

            Address = userInfo?.CompactAdress;
        }
    }

    private async Task CheckExistingOrder()
    {
        try
        {
            // The page size is three times the number of known services, falling back to 99 when
            // the service list is null, and only open orders are fetched.
            var ordersResponse =
                await _houseServiceModel.GetOrders(
                    _services.Services?.Count * 3 ?? 99,
                    0,
                    DomicileServiceOrderStatus.OPEN);

            // Is true only when an open order has both the same service and the same execution
            // day; a null order list gives false.
            HasExistingOrder = ordersResponse.Orders?.Any(o => o.Service.Equals(_service) && o.ExecutionDay?.ExecutionDay.Equals(_nextExecutionDay?.ExecutionDay) == true) == true;
        }
        catch(Polly.CircuitBreaker.IsolatedCircuitException)
        {
            
        }
        catch (Exception ex)
        {
            await NavigateToGeneralError(ex, nameof(CheckExistingOrder));
        }
    }

    private void LoadTexts()
    {
        ExecutionDateTitle = TranslationService.Translate("HouseServiceExecutionDateTitle");
        
        InfoTitle = TranslationService.Translate("HouseServiceOrderInfoTitle");

        // Resource keys are built from enum names; for example, with service STAMP the location
        // title key below becomes HouseServiceSTAMPLocationTitle.
        InfoText = TranslationService.Translate(
            $"HouseServiceOrder{_service}{_houseServiceModel.CurrentOrder?.ServiceLocation}InfoText");

        LocationTitle = TranslationService.Translate(
            $"HouseService{_service}LocationTitle");

        Location = TranslationService.Translate(
            $"HouseServiceLocation{_houseServiceModel.CurrentOrder?.ServiceLocation}Title");

        if (_service.Equals(Business.Services.HouseService.Dto.Enum.Service.STAMP))
        {
            var aPostCount = _houseServiceModel.CurrentOrder?.Stamp?.APostCount;
            AStampsText = $"{aPostCount} {TranslationService.Translate("HouseServiceASTAMPTitle")}";
            // The calculated price is divided by 100.0m before formatting, so a result of 250 is
            // shown as 2.50 in CHF.
            AStampsPrice = CurrencyStringUtility.GetCurrencyString(
                CalculateAStampPrice(_priceList, aPostCount) / 100.0m,
                "CHF");

            var bPostCount = _houseServiceModel.CurrentOrder?.Stamp?.BPostCount;
            BStampsText = $"{bPostCount} {TranslationService.Translate("HouseServiceBSTAMPTitle")}";
            BStampsPrice = CurrencyStringUtility.GetCurrencyString(
                CalculateBStampPrice(_priceList, bPostCount) / 100.0m,
                "CHF");

            // The total comes back already formatted, so unlike the single prices it is not
            // divided here.
            StampTotalPrice = CalculateStampTotalPrice(
                _priceList,
                _houseServiceModel.CurrentOrder?.Stamp?.APostCount,
                _houseServiceModel.CurrentOrder?.Stamp?.BPostCount);
        }
    }

    private void Validate()
    {
        // With no terms view model the input counts as invalid, which keeps ordering disabled.
        IsInputValid = TermsOfServiceViewModel?.IsTermsOfServiceChecked ?? false;
    }

    private async Task Cancel()
    {
        await NavigateToRoot();
    }

    private async Task Order()
    {
        try
        {
            // Set inside the try so the finally block always clears it, even after an early throw.
            IsOrderingBusy = true;

            if (_houseServiceModel.CurrentOrder == null!
                || _houseServiceModel.CurrentOrder.Summary == null!)
            {
                throw new InvalidOperationException("HouseServiceModel.CurrentOrder and HouseServiceModel.CurrentOrder.Summary must be set");
            }

            // The shared summary is marked with the app as source and the local creation time
            // before it is sent.
            _houseServiceModel.CurrentOrder.Summary.Source = Source.APP;
            _houseServiceModel.CurrentOrder.Summary.CreationTimestamp = DateTime.Now;

            var order = await _houseServiceModel.CreateOrder(_houseServiceModel.CurrentOrder);

            if (!string.IsNullOrWhiteSpace(order.Summary?.DomicileServiceOrderId))
            {
                // Compares the requested day with the day the server returned, before the model is
                // reset. It is true only when the requested day is present and differs; a missing
                // requested summary gives false.
                var hasExecutionDayChanged = _houseServiceModel.CurrentOrder.Summary?.ExecutionDay?.ExecutionDay.Equals(order.Summary.ExecutionDay?.ExecutionDay) == false;

                await _houseServiceModel.ResetServiceModel();

                await OpenModal("houseservice", new HouseServicePageMessage("confirmation", new HouseServiceConfirmationViewModel.HouseServiceConfirmationMessage(order, hasExecutionDayChanged)));
            }
            else
            {
                // A created order without an ID counts as a failure and goes to the general error
                // page like any other exception.
                throw new InvalidOperationException("DomicileServiceOrderId of created Order is empty");
            }
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {

        }
        catch (Exception ex)
        {
            await NavigateToGeneralError(ex, nameof(Order));
        }
        finally
        {
            IsOrderingBusy = false;
        }
    }
}
