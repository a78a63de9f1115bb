/*
 * Configures one house service order before its summary. Load requires a current order summary,
 * fetches the next execution day and, for the stamp service only, a price list with positive A and
 * B stamp prices, then fills translated texts whose keys include the service name. Changes to the
 * A and B stamp counts recompute the displayed total price and IsInputValid, which in turn enables
 * or disables the forward command. NavigateToOrderView copies the execution day, the stamp counts
 * and amount, and the chosen location into the shared current order, using the fields that Load
 * filled, then moves to the order summary.
 */
using RenveRio.Mobile.Business.Services.HouseService.Dto;
using RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.Business.Extensions;
using Post.Mobile.CommunityToolkit.Attributes;
using System.Reactive;
using System.Reactive.Disposables;
using ReactiveUI;

using System.Windows.Input;
using ICommand = System.Windows.Input.ICommand;


namespace RenveRio.Mobile.ViewModel.Pages.HouseService;

public partial class HouseServiceConfigurationViewModel : BaseHouseServicePageViewModel
{
    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadCommand;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _navigateToOrderOverviewCommand;
    [Reactive]
    private bool _isLoading = true;
    [Reactive]
    private bool _isInputValid = true;
    [Reactive]
    private string _nextExecutionDate;
    [Reactive]
    private DomicileServiceLocation _domicileServiceLocation;
    [Reactive]
    private Service _service;
    /// <summary>
    /// Filled by Load and copied into the order summary by NavigateToOrderView.
    /// </summary>
    private ExecutionDayType _nextExecutionDay;
    [Reactive]
    private string _pageTitle;
    [Reactive]
    private string _serviceDescription;
    [Reactive]
    private string _executionDateTitle;
    [Reactive]
    private string _locationTitle;
    [Reactive]
    private string _locationMailBoxTitle;
    [Reactive]
    private string _locationMailBoxSubTitle;
    [Reactive]
    private string _locationHouseDoorTitle;
    [Reactive]
    private string _locationHouseDoorSubTitle;
    [Reactive]
    private string _nextButtonText;
    [Reactive]
    private int _aStamps = 0;
    [Reactive]
    private int _bStamps = 0;
    [Reactive]
    private string _stampTotalPrice;
    /// <summary>
    /// Filled only for the stamp service, where Load rejects a missing list or any non-positive
    /// stamp price.
    /// </summary>
    private PriceList _priceList;
    [Reactive]
    private string _infoButton;
    [Reactive]
    private string _infoTitle;
    [Reactive]
    private string _infoText;
    [Reactive]
    private ReactiveCommand<Unit, Unit> _infoPopupCommand;
    public HouseServiceConfigurationViewModel(IServiceProvider serviceProvider)
        : base(serviceProvider)
    {
        LoadCommand = CreateCommandFromTask(Load).DisposeWith(SubscriptionDisposables);
        InfoPopupCommand = CreateCommandFromTask(InfoPopup).DisposeWith(SubscriptionDisposables);
        // Only this command is gated by IsInputValid, so it is disabled while a stamp order has no
        // stamps selected; its exceptions are passed to HandleExceptionAsync.
        NavigateToOrderOverviewCommand = ReactiveCommand.CreateFromTask(NavigateToOrderView, this.WhenAnyValue(vm => vm.IsInputValid)).DisposeWith(SubscriptionDisposables);

        NavigateToOrderOverviewCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        NavigationButtonGlyph = null;

        // Set Title
        if (_houseServiceModel.CurrentOrder?.Summary?.Service != null)
        {
            // The service value becomes part of the translation key, e.g. Service.STAMP gives the
            // key "HouseServiceSTAMPPageTitle".
            PageTitle = TranslationService.Translate($"HouseService{_houseServiceModel.CurrentOrder.Summary.Service}PageTitle");
        }
        else
        {
            PageTitle = TranslationService.Translate($"HouseServiceEntryPageTitle");
        }
        

        // ObservableForProperty skips the current value by default, so these fire only on later
        // changes; Load calls GetStampTotalPrice itself for the initial total.
        this.ObservableForProperty(x => x.AStamps).Subscribe(_ => GetStampTotalPrice()).DisposeWith(SubscriptionDisposables);
        this.ObservableForProperty(x => x.BStamps).Subscribe(_ => GetStampTotalPrice()).DisposeWith(SubscriptionDisposables);
    }
    private async Task Load()
    {
        IsLoading = true;
        try
        {
            // Summary is required because the service is read from it here and the execution day
            // is written to it on navigation.
            if (_houseServiceModel.CurrentOrder?.Summary == null)
            {
                throw new InvalidOperationException("HouseServiceModel.CurrentOrder and HouseServiceModel.CurrentOrder.Summary must be set");
            }
            _service = _houseServiceModel.CurrentOrder.Summary.Service;

            // Kept in a field because NavigateToOrderView stores the whole execution day object,
            // not just the formatted date.
            _nextExecutionDay = await _houseServiceModel.GetNextExecutionDay();

            if (_nextExecutionDay?.ExecutionDay == null)
            {
                throw new InvalidOperationException("nextExecutionDay.ExecutionDay must not be null");
            }
            NextExecutionDate = _nextExecutionDay.ExecutionDay.Value.GetHumanizedWeekdayAndDate();

            if (_service.Equals(Service.STAMP))
            {
                // Both counts start at 0, so a stamp order starts invalid until at least one stamp
                // is chosen.
                IsInputValid = false;
                var serviceList = await _houseServiceModel.GetServices();
                _priceList = serviceList.Prices;

                if(_priceList == null || _priceList.APostStamp <= 0 || _priceList.BPostStamp <= 0)
                {
                    throw new InvalidOperationException("Prices must be set");
                }
                // Computes the initial total once the prices are known.
                GetStampTotalPrice();
            }

            LoadTexts();
        }
        catch(Polly.CircuitBreaker.IsolatedCircuitException)
        {
        }
        catch(Exception ex)
        {
            // Any failure other than an isolated Polly circuit, which the previous catch swallows
            // silently, leads to the general error page.
            await NavigateToGeneralError(ex, "Load");
        } 
        finally
        {
            // Runs on every path, including the swallowed circuit exception, so the loading state
            // always ends.
            IsLoading = false;
        }
    }

    private void LoadTexts()
    {
        ExecutionDateTitle = TranslationService.Translate($"HouseServiceExecutionDateTitle");
        NextButtonText = TranslationService.Translate($"HouseServiceNext");
        // For example, the service STAMP gives the key "HouseServiceSTAMPDescription"; the info
        // texts follow the same pattern.
        ServiceDescription = TranslationService.Translate($"HouseService{_service}Description");
        InfoButton = TranslationService.Translate($"HouseService{_service}InfoButton");
        InfoTitle = TranslationService.Translate($"HouseService{_service}InfoTitle");
        InfoText = TranslationService.Translate($"HouseService{_service}InfoText");

        LocationTitle = TranslationService.Translate($"HouseService{_service}LocationTitle");
        // Location titles are shared by all services, while the subtitles below include both the
        // service and the location.
        LocationMailBoxTitle = TranslationService.Translate($"HouseServiceLocation{DomicileServiceLocation.Mailbox}Title");
        LocationMailBoxSubTitle = TranslationService.Translate($"HouseService{_service}Location{DomicileServiceLocation.Mailbox}Description");
        LocationHouseDoorTitle = TranslationService.Translate($"HouseServiceLocation{DomicileServiceLocation.HouseDoor}Title");
        LocationHouseDoorSubTitle = TranslationService.Translate($"HouseService{_service}Location{DomicileServiceLocation.HouseDoor}Description");
    }

    private void GetStampTotalPrice()
    {
        StampTotalPrice = CalculateStampTotalPrice(_priceList, AStamps, BStamps);
        // For example, 2 A stamps and 0 B stamps give a valid input; 0 and 0 make it invalid and
        // disable the forward command.
        IsInputValid = AStamps + BStamps > 0;
    }

    private async Task InfoPopup()
    {
        // The popup appears only when both the title and the text translated to non-blank strings.
        if (!string.IsNullOrWhiteSpace(InfoTitle) && !string.IsNullOrWhiteSpace(InfoText))
        {

            InfoPopupViewModel viewModel = new InfoPopupViewModel(ServiceProvider)
            {
                InfoText = InfoText
            };

            await PopupService.DisplayPopup(new PopupMessage("InfoPopup", InfoTitle, true, true, null, viewModel));

        }
    }

    private async Task NavigateToOrderView()
    {
        // Writes into the current order held by the shared house service model, which outlives
        // this page.
        _houseServiceModel.CurrentOrder.Summary.ExecutionDay = _nextExecutionDay;
        if (_service == Service.STAMP)
        {
            _houseServiceModel.CurrentOrder.Stamp = new Stamp
            {
                APostCount = AStamps,
                BPostCount = BStamps
            };

            // The stored amount is computed from the separate A and B prices, not from the
            // displayed StampTotalPrice string.
            _houseServiceModel.CurrentOrder.TotalAmount = CalculateAStampPrice(_priceList, AStamps) + CalculateBStampPrice(_priceList, BStamps);
        }
        _houseServiceModel.CurrentOrder.ServiceLocation = DomicileServiceLocation;

        // The message's "order-summary" value selects the summary page within the house service
        // navigation.
        await NavigateTo("houseservice", new HouseServicePageMessage("order-summary"));
    }

}
