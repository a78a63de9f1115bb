/*
 * Lets the user configure a parcel order by choosing a delivery class, a maximum weight and an
 * optional signature service, then prices the order and keeps the shared order in McsServiceModel
 * in step with that choice. LoadCommand fills the selection flags from the current order and
 * fetches the available products and payment methods. It then subscribes to the weight, class and
 * signature properties so that each later change reruns ProductChanged. ProductChanged picks the
 * matching product, adds or removes the signature service, recomputes the total, revalidates,
 * writes the product back through SaveData and updates the payment basket when one came with the
 * message. NextCommand, which is enabled only while IsInputValid is true, saves and navigates on,
 * and OnPaymentResult opens the confirmation modal.
 */
using System.Reactive;
using System.Reactive.Disposables;
using CommunityToolkit.Maui.Core;
using DynamicData;
using DynamicData.Binding;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.Business.Services.AVGK.Dto;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService;

public partial class McsParcelConfigurationViewModel : BaseMcsParcelPayingViewModel
{
    public enum DeliveryOption
    {
        ECONOMY,
        PRIORITY
    }

    #region Private Properties

    private readonly ILogger<McsParcelConfigurationViewModel> _logger;
    private readonly ISettingsService _settingsService;
    private readonly IRemoteConfig _remoteConfig;

    #endregion

    #region Public Properties

    [Reactive]
    private ReactiveCommand<Unit, Unit> _loadCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _editRecipientCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _signatureOptionTappedCommand;

    [Reactive]
    private ReactiveCommand<Unit, Unit> _nextCommand;

    [Reactive]
    private string _recipientDescription;

    [Reactive]
    private bool _isRecipientCompleted;

    /// <summary>
    /// Default weight, kept by Load when the order's product has no MaximumWeight; it equals the
    /// small preset.
    /// </summary>
    [Reactive]
    private int _selectedMaximumWeight = 2000;

    [Reactive]
    private bool _isEcoSelected;

    [Reactive]
    private bool _isPrioSelected;

    [Reactive]
    private string _totalAmount;

    [Reactive]
    private bool _isSignatureSelected;

    [Reactive]
    private bool _hasSignatureOption;

    [Reactive]
    private PaymentBasketViewModel _paymentBasketViewModel;

    [Reactive]
    private TermsOfServiceViewModel _termsOfServiceViewModel;

    /// <summary>
    /// Null until a product fetch succeeds; while null, ProductChanged finds no product and the
    /// price is zero.
    /// </summary>
    private IEnumerable<Product> AllProducts;

    /// <summary>
    /// Product matching the current class and weight; SaveData copies its fields into the order.
    /// </summary>
    private Product? _currentProduct { get; set; }

    private string CreditCardExpiryDateFormat;

    /// <summary>
    /// May be null; Next passes it on unchanged to the following page.
    /// </summary>
    private readonly McsMessage Message;
    #endregion

    #region Constructors

    public McsParcelConfigurationViewModel(IServiceProvider serviceProvider, McsMessage? message = null) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<McsParcelConfigurationViewModel>>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();

        LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);

        // IsBusy is true while Load runs.
        LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);

        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        EditRecipientCommand = ReactiveCommand.CreateFromTask(EditRecipient).DisposeWith(SubscriptionDisposables);

        EditRecipientCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        SignatureOptionTappedCommand = ReactiveCommand.Create(ChangeSignatureOption).DisposeWith(SubscriptionDisposables);

        SignatureOptionTappedCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        // The command can execute only while IsInputValid is true, and Validate is what sets that
        // flag.
        NextCommand = ReactiveCommand.CreateFromTask(Next, this.WhenAnyValue(vm => vm.IsInputValid)).DisposeWith(SubscriptionDisposables);

        NextCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

        Message = message;
        // A basket exists only when the message carries one; without it, Validate also requires
        // the terms of service, and the basket methods return early.
        PaymentBasketViewModel = Message?.PaymentBasketViewModel;

        NavigationButtonGlyph = null;

        SetupTermsOfService();
    }


    private async Task Load()
    {
        // Creates the order, product and service list when they are missing, so the reads below
        // and SaveData find no null levels.
        McsServiceModel.CurrentParcelOrder ??= new Order();
        McsServiceModel.CurrentParcelOrder.Product ??= new Product();
        McsServiceModel.CurrentParcelOrder.Product.AdditionalServices ??= Enumerable.Empty<AdditionalService>().ToList();

        _currentProduct = McsServiceModel.CurrentParcelOrder?.Product;

        // Economy is checked only when the stored type is ECONOMY.
        IsEcoSelected = McsServiceModel.CurrentParcelOrder?.Product?.Identifier?.Type == IdentifierType.ECONOMY ? true : false;
        // A null type yields true here, so a fresh order preselects priority; with type ECONOMY
        // this gives false, leaving only economy checked.
        IsPrioSelected = (McsServiceModel.CurrentParcelOrder?.Product?.Identifier?.Type?.Equals(IdentifierType.PRIORITY)).GetValueOrDefault(true);
        SelectedMaximumWeight = McsServiceModel.CurrentParcelOrder?.Product?.MaximumWeight ?? SelectedMaximumWeight;
        // Signature starts checked when the order already holds a RECEIVINGOOMPERSON service.
        IsSignatureSelected = (_currentProduct?.AdditionalServices?.Any(service => IdentifierType.RECEIVINGOOMPERSON.Equals(service.Identifier?.Type))).GetValueOrDefault();

        var recipientDescription = McsServiceModel.CurrentParcelOrder?.RecipientAddress?.ToCompactString() ?? string.Empty;
        IsRecipientCompleted = !string.IsNullOrEmpty(recipientDescription);
        // An empty address shows a translated placeholder and leaves the recipient marked
        // incomplete.
        RecipientDescription = IsRecipientCompleted ? recipientDescription : TranslationService.Translate("McsParcelEmptyRecipientDescription");

        try
        {
            // An open circuit breaker is swallowed and AllProducts stays as it was. Any other
            // failure is logged and opens the error page, but Load still carries on.
            AllProducts = await McsServiceModel.GetAvailableParcelProducts();
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            // do nothing
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error in GetAvailableProducts");
            NavigateToGeneralError(null, ex, false, "mcs-parcel-no-available-products", "mcs-parcel-configuration-error", "Load");
        }

        // The format is read before the payment methods are fetched because GetExpiryDate parses
        // with it.
        CreditCardExpiryDateFormat = _remoteConfig.GetAppConfig().McsCreditCardExpiryDateFormat;

        try
        {
            var paymentMethods = await McsServiceModel.GetAvailableParcelPaymentMethods();

            // Card data comes from the first CREDIT_CARD method, and the balance comes from the
            // first PREPAID method.
            var creditCardPaymentMethod = paymentMethods?.FirstOrDefault(method => PaymentType.CREDIT_CARD.Equals(method.Type));
            var creditCardPaymentMethodNumber = creditCardPaymentMethod?.CardNumber;

            var cardNumberUnMasked = CreditCardHelper.GetCreditCardString(creditCardPaymentMethodNumber);
            var expiryDate = CreditCardHelper.GetExpiryDate(paymentMethods?.FirstOrDefault(method => PaymentType.CREDIT_CARD.Equals(method.Type))?.ExpiryDate, CreditCardExpiryDateFormat);
            var balance = paymentMethods?.FirstOrDefault(method => PaymentType.PREPAID.Equals(method.Type))?.Balance;

            EPaymentMethod selectedPaymentMethod = EPaymentMethod.NONE;
            string selectedPaymentMethodId = await _settingsService.GetLastSelectedPaymentMethod();
            // When parsing fails, TryParse writes the enum's default value into
            // selectedPaymentMethod, replacing the NONE initializer.
            Enum.TryParse(selectedPaymentMethodId, out selectedPaymentMethod);

            PaymentMethod = new PaymentMethodViewModel(ServiceProvider, selectedPaymentMethod.ToString(), cardNumberUnMasked, creditCardPaymentMethod?.Brand?.ToCreditCartBrandType(), expiryDate, balance);
        }
        catch (Polly.CircuitBreaker.IsolatedCircuitException)
        {
            // do nothing
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error in GetAvailableParcelPaymentMethods");
            NavigateToGeneralError(null, ex, false, "mcs-parcel-no-available-payment-methods", "mcs-parcel-configuration-error", "Load");
        }

        SaveData();

        // Runs once explicitly because the subscriptions below are attached afterwards and
        // ObservableForProperty reports only later changes, not the current value.
        ProductChanged();

        // Every change to weight, class or signature recomputes the product and the price.
        this.ObservableForProperty(x => x.SelectedMaximumWeight).Subscribe(_ => ProductChanged()).DisposeWith(SubscriptionDisposables);
        this.ObservableForProperty(x => x.IsEcoSelected).Subscribe(_ => ProductChanged()).DisposeWith(SubscriptionDisposables);
        this.ObservableForProperty(x => x.IsPrioSelected).Subscribe(_ => ProductChanged()).DisposeWith(SubscriptionDisposables);
        this.ObservableForProperty(x => x.IsSignatureSelected).Subscribe(_ => ProductChanged()).DisposeWith(SubscriptionDisposables);
    }

    private void SetupTermsOfService()
    {
        TermsOfServiceViewModel = new TermsOfServiceViewModel(ServiceProvider, GetType().Name, TermsOfServiceType.MCSPARCEL);

        // Without a basket, validity depends on the terms checkbox, so each toggle revalidates.
        TermsOfServiceViewModel.ObservableForProperty(x => x.IsTermsOfServiceChecked)
                               .Subscribe(_ => Validate())
                               .DisposeWith(SubscriptionDisposables);
    }

    /// <summary>
    /// Copies only the selection fields of _currentProduct; if no product matched, these fields are
    /// set to null. Additional services are not copied here and are managed through
    /// Add/RemoveAdditionalServiceToCurrentOrder.
    /// </summary>
    protected override void SaveData()
    {
        if (McsServiceModel.CurrentParcelOrder != null)
        {
            McsServiceModel.CurrentParcelOrder.Product ??= new Product();
            McsServiceModel.CurrentParcelOrder.Product.AdditionalServices ??= new List<AdditionalService>();

            McsServiceModel.CurrentParcelOrder.Product.Identifier = _currentProduct?.Identifier;
            McsServiceModel.CurrentParcelOrder.Product.DisplayName = _currentProduct?.DisplayName;
            McsServiceModel.CurrentParcelOrder.Product.MaximumWeight = _currentProduct?.MaximumWeight;
            McsServiceModel.CurrentParcelOrder.Product.MinimumWeight = _currentProduct?.MinimumWeight;
            McsServiceModel.CurrentParcelOrder.Product.PriceIncVat = _currentProduct?.PriceIncVat;
            McsServiceModel.CurrentParcelOrder.Product.ShippingInformation = _currentProduct?.ShippingInformation;
        }
    }


    #endregion

    #region Commands

    private async Task EditRecipient()
    {
        // Editing the recipient is done by returning to the previous page.
        await NavigateBack();
    }

    private void ChangeSignatureOption()
    {
        // The flipped value reaches ProductChanged through the subscription set up in Load.
        IsSignatureSelected = !IsSignatureSelected;
    }

    #endregion

    #region Private Methods

    private void ProductChanged()
    {
        // Priority wins when both flags are true; when neither is set the type is null and no
        // product can match.
        IdentifierType? selectedType = IsPrioSelected ? IdentifierType.PRIORITY : IsEcoSelected ? IdentifierType.ECONOMY : null;
        // Matches on exact weight and type. For example, weight 10000 with PRIORITY takes the
        // first product whose MaximumWeight is 10000 and whose type is PRIORITY.
        _currentProduct = AllProducts?.FirstOrDefault(product => product.MaximumWeight == SelectedMaximumWeight && selectedType?.Equals(product.Identifier?.Type) == true);

        var signatureOption = _currentProduct?.AdditionalServices?.FirstOrDefault(service => IdentifierType.RECEIVINGOOMPERSON.Equals(service.Identifier?.Type));

        HasSignatureOption = signatureOption != null;

        decimal signaturePrice = decimal.Zero;
        // Signature is charged only if it is both selected and offered by the chosen product.
        if (IsSignatureSelected && HasSignatureOption)
        {
            McsServiceModel.AddAdditionalServiceToCurrentOrder(signatureOption);
            signaturePrice = signatureOption?.PriceIncVat ?? decimal.Zero;
        }
        else
        {
            // Clears the selection when the product has no signature option. A real change here
            // reruns ProductChanged through the subscription.
            IsSignatureSelected = false;
            McsServiceModel.RemoveAdditionalServiceFromCurrentOrder(signatureOption);
        }

        // Product price plus signature price; for example, 9.00 + 1.50 gives 10.50, which is
        // formatted in CHF into the PaymentPayAmount text.
        TaxAmount = (_currentProduct?.PriceIncVat).GetValueOrDefault() + signaturePrice;
        TotalAmount = string.Format(TranslationService.Translate("PaymentPayAmount"), CurrencyStringUtility.GetCurrencyString(TaxAmount, "CHF"));

        // PaymentMethod stays null when loading the payment methods failed.
        if (PaymentMethod != null)
        {
            PaymentMethod.TotalAmount = TaxAmount;
        }

        Validate();

        // Saved after validation so the order reflects the newly matched product before the basket
        // is updated.
        SaveData();

        ManageBasket(signatureOption);
    }

    private void ManageBasket(AdditionalService? signatureOption)
    {
        if (PaymentBasketViewModel == null)
        {
            return;
        }

        // The service model's current product is updated only when a basket exists.
        McsServiceModel.CurrentProduct = _currentProduct;

        // Product line keyed "Price"; it shows 0 when no product matched.
        PaymentBasketViewModel.AddOrUpdateBasketItem(TranslationService.Translate("McsParcelBasketTax"), _currentProduct?.PriceIncVat.GetValueOrDefault() ?? 0, "Price");
        ManageBasketSignature(signatureOption);

        ManageBasketChanged();
    }

    private void ManageBasketSignature(AdditionalService? signatureOption)
    {
        if (PaymentBasketViewModel == null)
        {
            return;
        }

        // The signature line is added or removed by its translated title, so the same title string
        // is used both to add and to remove it.
        if (IsSignatureSelected && signatureOption != null)
        {
            PaymentBasketViewModel.AddOrUpdateBasketItem(TranslationService.Translate("McsParcelConfigurationSignature"), signatureOption.PriceIncVat.GetValueOrDefault(), signatureOption.Identifier);
        }
        else
        {
            PaymentBasketViewModel.RemoveBasketItem(TranslationService.Translate("McsParcelConfigurationSignature"));
        }
    }

    private void ManageBasketChanged()
    {
        if (PaymentBasketViewModel == null)
        {
            return;
        }

        List<BasketItem> basketItems = new();

        foreach (var basketItem in PaymentBasketViewModel.BasketItems)
        {
            // Only items whose identifier is an IdentifierType are re-priced; items with string
            // identifiers such as "Price" are skipped.
            if (basketItem.Identifier is IdentifierType identifier)
            {
                var service = _currentProduct?.AdditionalServices?.FirstOrDefault(service => identifier.Equals(service.Identifier?.Type));
                if (service != null)
                {
                    // Adds the service of the current product matching the item's identifier to
                    // the order, then collects the item only if its value changed.
                    McsServiceModel.AddAdditionalServiceToCurrentOrder(service);
                    var newPrice = service.PriceIncVat.HasValue ? service.PriceIncVat.Value : decimal.Zero;
                    if (basketItem.Value != newPrice)
                    {
                        basketItem.Value = newPrice;
                        basketItems.Add(basketItem);
                    }
                }
            }
        }

        // Updates are applied after the loop, outside the enumeration of BasketItems; the last
        // argument is true only for a positive price.
        foreach (var basketItem in basketItems)
        {
            PaymentBasketViewModel.AddOrUpdateBasketItem(basketItem.Title, basketItem.Value, basketItem.Identifier, basketItem.Value > decimal.Zero);
        }
    }

    /// <summary>
    /// Both branches need a delivery class and a positive weight; without a basket, the terms must
    /// also be checked.
    /// </summary>
    private void Validate()
    {
        if (PaymentBasketViewModel != null)
        {
            IsInputValid = (IsPrioSelected || IsEcoSelected) && SelectedMaximumWeight > 0;
        }
        else
        {
            IsInputValid = TermsOfServiceViewModel?.IsTermsOfServiceChecked == true && ((IsPrioSelected || IsEcoSelected) && SelectedMaximumWeight > 0);
        }
    }

    /// <summary>
    /// Preset weights must equal a product's MaximumWeight exactly for ProductChanged to find a
    /// match.
    /// </summary>
    private void SmallWeightSelected()
    {
        SelectedMaximumWeight = 2000;
    }

    private void MediumWeightSelected()
    {
        SelectedMaximumWeight = 10000;
    }

    private void LargeWeightSelected()
    {
        SelectedMaximumWeight = 30000;
    }

    /// <summary>
    /// The confirmation page receives the handover code and order id from the response, with no
    /// basket.
    /// </summary>
    protected override async void OnPaymentResult(Business.Services.AVGK.Dto.OrderResponse response)
    {
        var message = new McsMessage(mailpieceId: null, handoverCode: response.HandoverCode, orderId: response.OrderId, paymentBasketViewModel: null);
        await OpenModal("mcs", new McsPageMessage("parcel-confirmation", message), false, true, true, true, false);
    }

    private async Task Next()
    {
        // Saved before navigating so the next page reads the current product from the order.
        SaveData();

        await NavigateTo("mcs", new McsPageMessage("pick-at-home-order-configuration", Message));
    }

    #endregion
}
