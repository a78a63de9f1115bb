/*
 * Lets the user choose a parcel format and maximum weight for a home pickup order, writes those
 * choices into the first parcel of the order passed in, prices it, and saves the order before
 * moving on to the order summary. Load fetches the parcel collection instructions once. Every
 * later change of format or weight runs ProductChanged, which updates the parcel in place,
 * refreshes the basket price and weight options, and revalidates. Next stays disabled until
 * IsInputValid is true and navigates only when SaveData reports success. The order and the loaded
 * instructions are shared state that these methods read and mutate.
 */
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Polly.CircuitBreaker;
using RenveRio.Mobile.Business.Services.PickAtHome.V2;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using static RenveRio.Mobile.ViewModel.Pages.PickAtHome.PickAtHomeConfigurationViewModel;

namespace RenveRio.Mobile.ViewModel.Pages.PickAtHome;

public partial class PickAtHomeConfigurationViewModel : BasePickAtHomeViewModel
{
    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _termsOfServiceCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _sizeInfoCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _nextCommand;

    [Reactive] private PaymentBasketViewModel _paymentBasketViewModel;

    [Reactive] private FormatOption? _selectedFormatOption;
    [Reactive] private bool _showWeightOptions;
    [Reactive] private bool _isInputValid;
    [Reactive] private bool _isNextBusy;
    [Reactive] private string _mailpieceId;

    /// <summary>
    /// Starts at 2000, so the weight half of validation passes from the start and only a format
    /// choice is still needed.
    /// </summary>
    [Reactive] private int _selectedMaximumWeight = 2000;
    /// <summary>
    /// Stays null until Load succeeds, including when the circuit is isolated, so prices fall back
    /// to 0.
    /// </summary>
    private ParcelCollectionInstructions _parcelCollectionInstructions;

    private readonly ILogger<PickAtHomeConfigurationViewModel> _logger;
    private readonly IPopupService _popupService;
    /// <summary>
    /// May be null when no message is given; then no parcel is updated and SaveData skips the
    /// update but still returns true.
    /// </summary>
    private Order _currentOrder;

    public PickAtHomeConfigurationViewModel(IServiceProvider serviceProvider, PickAtHomeMessage message = null)
        : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<PickAtHomeConfigurationViewModel>>();
        _popupService = serviceProvider.GetRequiredService<IPopupService>();

        LoadCommand = ReactiveCommand.CreateFromTask(Load)
            .DisposeWith(SubscriptionDisposables);
        // IsBusy follows only LoadCommand; Next reports its progress through IsNextBusy instead.
        LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy)
            .DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        TermsOfServiceCommand = ReactiveCommand.Create(TermsOfService)
            .DisposeWith(SubscriptionDisposables);
        TermsOfServiceCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);
        
        SizeInfoCommand = ReactiveCommand.CreateFromTask(OpenSizeInfo)
            .DisposeWith(SubscriptionDisposables);
        SizeInfoCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        // The command can run only while the latest IsInputValid value is true.
        NextCommand = ReactiveCommand
            .CreateFromTask(Next, this.WhenAnyValue(vm => vm.IsInputValid))
            .DisposeWith(SubscriptionDisposables);
        NextCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex))
            .DisposeWith(SubscriptionDisposables);

        _currentOrder = message?.Order;

        PaymentBasketViewModel = new PaymentBasketViewModel();

        NavigationButtonGlyph = null;

        // ObservableForProperty does not emit the current value on subscribe, so only later
        // changes reach ProductChanged; the first pricing happens in Load.
        this.ObservableForProperty(x => x.SelectedMaximumWeight)
            .Subscribe(_ => ProductChanged())
            .DisposeWith(SubscriptionDisposables);

        this.ObservableForProperty(x => x.SelectedFormatOption)
            .Subscribe(_ => ProductChanged())
            .DisposeWith(SubscriptionDisposables);
    }
    
    private async Task Load()
    {
        var matchingParcel = _currentOrder
            ?.Detail?.Parcel?.Parcels?
            .FirstOrDefault();
        
        try
        {
            // A missing order or parcel is sent as Guid.Empty rather than skipping the request.
            _parcelCollectionInstructions = await PickAtHomeV2ServiceModel.GetParcelInstructions(_currentOrder?.OrderKey ?? Guid.Empty,
                matchingParcel?.Identifier?.ParcelKey ?? Guid.Empty);
            ProductChanged();
        }
        catch (IsolatedCircuitException)
        { 
            // no internet, just continue
        }
        catch (Exception ex)
        { 
            // Any failure other than an isolated circuit leaves the instructions unchanged and
            // moves to the general error page.
            NavigateToGeneralError(label: "pah-no-parcel-instructions", exception: ex, caller: nameof(Load));
        }
    }

    private async Task OpenSizeInfo()
    {
        var popupViewModel = new InfoPopupViewModel(ServiceProvider)
        {
            InfoText = TranslationService.Translate("PickAtHomeConfigurationSizeInfoDescription")
        };
        await _popupService.DisplayPopup(new PopupMessage(
            pageKey: "InfoPopup",
            title: TranslationService.Translate("PickAtHomeConfigurationSizeInfoTitle"),
            showCloseButton: true,
            closeOnBackground: true,
            parameter: popupViewModel));
    }

    private void ProductChanged()
    {
        var matchingParcel = _currentOrder
            ?.Detail?.Parcel?.Parcels?
            .FirstOrDefault();

        // Only the first parcel of the order is updated; any further parcels keep their values.
        if (matchingParcel != null)
        {
            // Any format other than BULKY, including no selection yet, maps to economy.
            matchingParcel.ProductCode = SelectedFormatOption == FormatOption.BULKY
                ? ProductCodeType.ECOSP
                : ProductCodeType.ECO;

            // Created when missing so the size and weight below always have a target.
            matchingParcel.PhysicalProperties ??= new PhysicalProperties();

            // Size is cleared when switching away from BULKY, so an earlier SIZE_2 does not stay
            // on a standard parcel.
            matchingParcel.PhysicalProperties!.Size = SelectedFormatOption == FormatOption.BULKY
                ? ParcelSizeType.SIZE_2
                : null;

            matchingParcel.PhysicalProperties.WeightUpperBound = SelectedMaximumWeight;
        }
        
        // Both product code and weight bound must match exactly, e.g. an ECO at 2000 matches only
        // a product listed as ECO with bound 2000.
        var correctParcelProduct = _parcelCollectionInstructions?
            .Products
            ?.FirstOrDefault(product =>
                product.ProductCode == matchingParcel?.ProductCode &&
                product.WeightUpperBound == matchingParcel?.PhysicalProperties?.WeightUpperBound)
            ?.Price;

        // When no product matches or no instructions are loaded, the basket still shows the price
        // line with 0.
        PaymentBasketViewModel?.AddOrUpdateBasketItem(
            TranslationService.Translate("PickAtHomeOrderShippingPrice"), 
            correctParcelProduct ?? 0,
            "Price");

        // Weight choices show only for STANDARD; for BULKY or no selection they are hidden, yet
        // the current weight is still written to the parcel.
        ShowWeightOptions = SelectedFormatOption == FormatOption.STANDARD;
        
        Validate();
    }

    private void Validate()
    {
        // For example, no format with weight 2000 is invalid, while BULKY with 2000 is valid.
        IsInputValid = SelectedFormatOption != null && SelectedMaximumWeight > 0;
    }

    private async Task Next()
    {
        // Reset only after saving and any navigation have finished.
        IsNextBusy = true;

        if (await SaveData())
        {
            await NavigateTo("pah",
                new PickAtHomePageMessage("order-summary", new PickAtHomeMessage(_currentOrder, PaymentBasketViewModel)));
        }

        IsNextBusy = false;
    }

    private async Task<bool> SaveData()
    {
        if (_currentOrder != null)
        {
            try
            {
                // An isolated circuit is ignored, so the user can still go on to the summary with
                // the unsaved order.
                await PickAtHomeV2ServiceModel.UpdateOrder(_currentOrder!);
            }
            catch (IsolatedCircuitException)
            {
                //ignore
            }
            catch (Exception ex)
            {
                NavigateToGeneralError(label: "pah-update-order-failed", exception: ex, caller: nameof(SaveData));
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Chosen in the UI; BULKY selects ECOSP with SIZE_2, and STANDARD selects ECO with no size.
    /// </summary>
    public enum FormatOption
    {
        STANDARD,
        BULKY
    }
}
