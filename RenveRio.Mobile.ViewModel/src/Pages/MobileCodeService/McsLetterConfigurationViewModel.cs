/*
 * Drives the letter configuration page, where the user picks a letter format (B5 or B4) and a
 * delivery type (A or B mail), accepts the terms of service and pays. The constructor builds the
 * commands and the default selections, and the load command fetches the user type, the letter
 * products and the payment methods. Each later change to a selection flag runs ProductChanged,
 * which matches a product, updates the price and revalidates. Payment copies the selection into
 * the shared order on McsServiceModel. It then pays either through a web view with a messenger
 * callback or by one-click, and both paths end in the confirmation modal.
 */
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Controls;
using Polly.CircuitBreaker;
using ReactiveUI;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services;
using RenveRio.Mobile.Business.Services.WebStamp.Dto;
using RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Messages;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using Post.Mobile.CommunityToolkit.Attributes;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService;

public partial class McsLetterConfigurationViewModel : BaseMcsPageViewModel
{
    /// <summary>
    /// Each option has a selection flag, a title, a subtitle and a glyph. ProductChanged reads only
    /// the flags, and if both flags of a pair are true, B5 wins over B4 and A mail wins over B
    /// mail.
    /// </summary>
    [Reactive] private bool _b5Selected;
    [Reactive] private string _b5Title;
    [Reactive] private string _b5SubTitle;
    [Reactive] private string _b5Glyph;

    [Reactive] private bool _b4Selected;
    [Reactive] private string _b4Title;
    [Reactive] private string _b4SubTitle;
    [Reactive] private string _b4Glyph;

    [Reactive] private bool _amailSelected;
    [Reactive] private string _amailTitle;
    [Reactive] private string _amailSubTitle;
    [Reactive] private string _amailGlyph;

    [Reactive] private bool _bmailSelected;
    [Reactive] private string _bmailTitle;
    [Reactive] private string _bmailSubTitle;
    [Reactive] private string _bmailGlyph;


    /// <summary>
    /// Set only by Validate; Payment does nothing while this is false.
    /// </summary>
    [Reactive] private bool _isInputValid;

    /// <summary>
    /// Price including VAT of the matched product. ProductChanged briefly sets it to null, then to
    /// zero when no product matches.
    /// </summary>
    [Reactive] private decimal? _taxAmount;
    [Reactive] private string _totalAmount;

    [Reactive] private PaymentMethodViewModel _paymentMethod;
    [Reactive] private bool _isPayingBusy;
    
    [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;
    [Reactive] private ReactiveCommand<Unit, Unit> _paymentCommand;
    
    [Reactive] private bool _isDroppedDown;
    [Reactive] private TermsOfServiceViewModel _termsOfServiceViewModel;
    
    private readonly ILogger<McsLetterConfigurationViewModel> _logger;
    private IRemoteConfig _remoteConfig;
    private ISettingsService _settingsService;
    /// <summary>
    /// Filled by Load. While it is null, ProductChanged matches no product, so the input stays
    /// invalid.
    /// </summary>
    private IList<Business.Services.WebStamp.Dto.Product> _webStampProducts;
    /// <summary>
    /// A non-null value is what lets Validate pass and SaveData write an order.
    /// </summary>
    private Business.Services.WebStamp.Dto.Product _selectedProduct;
    /// <summary>
    /// Read once in the constructor because Load needs it to parse the card expiry date.
    /// </summary>
    private string _creditCardExpiryDateFormat;
    
    public McsLetterConfigurationViewModel(IServiceProvider serviceProvider) : base(serviceProvider)
    {
        _logger = serviceProvider.GetRequiredService<ILogger<McsLetterConfigurationViewModel>>();
        _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
        _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
        
        LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
        // Only LoadCommand drives IsBusy; the payment flow shows its own IsPayingBusy flag
        // instead.
        LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);
        LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        
        // The command has no can-execute condition, so Payment checks IsInputValid itself.
        PaymentCommand = ReactiveCommand.CreateFromTask(_ => Payment()).DisposeWith(SubscriptionDisposables);
        PaymentCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);
        
        NavigationButtonGlyph = null;
        
        _creditCardExpiryDateFormat = _remoteConfig.GetAppConfig().McsCreditCardExpiryDateFormat;
        
        // CreateFormats and CreateDelivery set B5Selected and AmailSelected before Load subscribes
        // to those flags, so setting them here does not trigger ProductChanged.
        SetupTermsOfService();
        CreateFormats();
        CreateDelivery();
    }
    
    /// <summary>
    /// Runs three independent steps, each with its own try block. A failing step logs, navigates to
    /// the general error page and lets the next step run. The filter lets IsolatedCircuitException
    /// escape, which aborts Load and reaches ThrownExceptions and HandleExceptionAsync.
    /// </summary>
    private async Task Load()
    {
        // Check if user is legitimated
        try
        {
            var userType = await McsServiceModel.GetLetterUserType();
            // Commercial users are sent to stamp entry and the rest of Load is skipped, so no
            // products, payment methods or selection subscriptions are set up.
            if (userType == EUserType.Commercial)
            {
                await NavigateTo("mcs", new McsPageMessage("stamp-entry"), false, false);
                return;
            }

        }
        catch (Exception ex) when (ex is not IsolatedCircuitException)
        {
            _logger.LogError(ex, "Error in GetLetterUserType");
            NavigateToGeneralError(null, ex, label: "mcs-letter-no-user-type", view: "mcs-letter-configuration-error", caller: nameof(Load));
        }
        
        // Get Products
        try
        {
            var webStampProducts = await McsServiceModel.GetAvailableLetterProducts();
            _webStampProducts = webStampProducts;
        }
        catch (Exception ex) when (ex is not IsolatedCircuitException)
        {
            _logger.LogError(ex, "Error in GetAvailableLetterProducts");
            NavigateToGeneralError(null, ex, label: "mcs-letter-no-available-products", view: "mcs-letter-configuration-error", caller: nameof(Load));
        }
        
        // Get available payment methods
        try
        {
            var paymentMethods = await McsServiceModel.GetAvailableLetterPaymentMethods();
            // Card number, brand and expiry come from the first credit card entry; without one,
            // null is passed to the helpers.
            var paymentMethod = paymentMethods?.FirstOrDefault(method => PaymentType.CreditCard.Equals(method.Type));
            var cardNumber = paymentMethod?.CardNumber;
            var creditCardString = CreditCardHelper.GetCreditCardString(cardNumber);
            var expiryDate = CreditCardHelper.GetExpiryDate(paymentMethod?.ExpiryDate, _creditCardExpiryDateFormat);
            // The stamp balance comes from the first MobileCodeStamps entry, or stays null.
            var balance = paymentMethods?.FirstOrDefault(method => PaymentType.MobileCodeStamps.Equals(method.Type))?.Balance;
            var selectedPaymentMethod = EPaymentMethod.NONE;
            var lastSelectedPaymentMethod = await _settingsService.GetLastSelectedPaymentMethod();
            // The return value is ignored. If parsing fails, TryParse sets the out variable to the
            // enum's default value, replacing the NONE assigned above.
            Enum.TryParse(lastSelectedPaymentMethod, out selectedPaymentMethod);
            PaymentMethod = new PaymentMethodViewModel(
                ServiceProvider,
                selectedPaymentMethod.ToString(),
                creditCardString,
                paymentMethod?.Brand?.ToCreditCartBrandType(),
                expiryDate,
                balance
            );
        }
        catch (Exception ex) when (ex is not IsolatedCircuitException)
        {
            _logger.LogError(ex, "Error in GetAvailablePaymentMethods");
            NavigateToGeneralError(null, ex, label: "mcs-letter-no-available-payment-methods", view: "mcs-letter-payment-error", caller: nameof(Load));
        }
        
        // Computes the first price once the products are known. It runs before the subscriptions
        // below, which fire only on later changes.
        ProductChanged();
        
        this.ObservableForProperty(x => x.B4Selected).Subscribe(_ => ProductChanged()).DisposeWith(SubscriptionDisposables);
        this.ObservableForProperty(x => x.B5Selected).Subscribe(_ => ProductChanged()).DisposeWith(SubscriptionDisposables);
        this.ObservableForProperty(x => x.AmailSelected).Subscribe(_ => ProductChanged()).DisposeWith(SubscriptionDisposables);
        this.ObservableForProperty(x => x.BmailSelected).Subscribe(_ => ProductChanged()).DisposeWith(SubscriptionDisposables);
    }
    
    private void SetupTermsOfService()
    {
        // The page type name and the MCSLETTER type are passed in; checking or unchecking the
        // terms reruns Validate.
        TermsOfServiceViewModel = new TermsOfServiceViewModel(ServiceProvider, GetType().Name, TermsOfServiceType.MCSLETTER);
        TermsOfServiceViewModel.ObservableForProperty(x => x.IsTermsOfServiceChecked).Subscribe(_ => Validate()).DisposeWith(SubscriptionDisposables);
    }
    
    private void CreateFormats()
    {
        // Formats
        B5Title = TranslationService.Translate("McsLetterFormatB5Title");
        B5SubTitle = TranslationService.Translate("McsLetterFormatB5SubTitle");
        B5Glyph = "I";

        B4Title = TranslationService.Translate("McsLetterFormatB4Title");
        B4SubTitle = TranslationService.Translate("McsLetterFormatB4SubTitle");
        B4Glyph = "I";

        // Default format; no subscription exists yet, so this does not run ProductChanged.
        B5Selected = true;
    }
    
    private void CreateDelivery()
    {
        // Delivery
        AmailTitle = TranslationService.Translate("McsLetterDeliveryATitle");
        AmailSubTitle = TranslationService.Translate("McsLetterDeliveryASubTitle");
        AmailGlyph = "ĭ";

        BmailTitle = TranslationService.Translate("McsLetterDeliveryBTitle");
        BmailSubTitle = TranslationService.Translate("McsLetterDeliveryBSubTitle");
        BmailGlyph = "Į";

        // Default delivery, set like the default format before any subscription exists.
        AmailSelected = true;
    }
    
    /// <summary>
    /// Maps the flags to a DIN size and an identifier type, then picks the first product that has
    /// both. For example, B4 with B mail gives DIN_ISO_B4 with Franking. With no flag set in a
    /// pair, the defaults B5 and MailpieceId apply.
    /// </summary>
    private void ProductChanged()
    {
        _selectedProduct = null;
        TaxAmount = null;
        
        var dinSize = EMaximumDinSize.DIN_ISO_B5;
        
        if (B5Selected)
        {
            dinSize = EMaximumDinSize.DIN_ISO_B5;
        }
        else if (B4Selected)
        {
            dinSize = EMaximumDinSize.DIN_ISO_B4;
        }

        var delivery = IdentifierType.MailpieceId;
        
        if (AmailSelected)
        {
            delivery = IdentifierType.MailpieceId;
        }
        else if (BmailSelected)
        {
            delivery = IdentifierType.Franking;
        }

        // Yields null when the products failed to load or none matches the pair.
        _selectedProduct = _webStampProducts?.FirstOrDefault(p =>
            p.MaximumDinSize == dinSize &&
            p.Identifier?.Type == delivery
            );

        // With no match the price becomes zero, while Validate below marks the input invalid.
        TaxAmount = _selectedProduct?.PriceIncVat ?? Decimal.Zero;

        // The translated PaymentPayAmount text is used as a format string, and the currency string
        // of the price in CHF fills its placeholder.
        TotalAmount = string.Format(TranslationService.Translate("PaymentPayAmount"), CurrencyStringUtility.GetCurrencyString(TaxAmount, "CHF"));

        // PaymentMethod is null before Load has built it or when its step failed.
        if (PaymentMethod != null)
        {
            PaymentMethod.TotalAmount = TaxAmount;
        }

        Validate();
    }
    
    private void Validate()
    {
        // Both conditions are required: accepted terms and a matched product.
        IsInputValid = (TermsOfServiceViewModel?.IsTermsOfServiceChecked ?? false) && _selectedProduct != null;

        // Keeps the shared order in step with every selection change, not only at payment time.
        SaveData();
    }
    
    private void SaveData()
    {
        if (_selectedProduct != null)
        {
            // The order carries a single item and only the product number, not the whole product
            // record.
            McsServiceModel.CurrentLetterOrder = new Order
            {
                Items = 1,
                Product = new Business.Services.WebStamp.Dto.Product
                {
                    ProductNumber = _selectedProduct.ProductNumber
                }
            };
        }
    }
     
    private async Task Payment()
    {
        if (IsInputValid)
        {
            IsPayingBusy = true;
            // Builds a fresh order object, so payment fields set on an earlier attempt's order are
            // not carried over.
            SaveData();
            var selectedPaymentMethod = PaymentMethod?.GetSelectedPaymentMethod();
            if (McsServiceModel.CurrentLetterOrder != null)
            {
                McsServiceModel.CurrentLetterOrder.PaymentType = selectedPaymentMethod?.ToWebStampPaymentType();
                McsServiceModel.CurrentLetterOrder.PaymentGateway = PaymentGatewayType.CompanySpecific;

                // OTHER and TWINT pay through a redirect page; any other method except NONE uses
                // one-click. With NONE, no order is created, but the choice is still saved below.
                if (selectedPaymentMethod == EPaymentMethod.OTHER || selectedPaymentMethod == EPaymentMethod.TWINT)
                {
                    await PaymentInitiate();
                }
                else if (selectedPaymentMethod != EPaymentMethod.NONE)
                {
                    await OneClickPayment();
                }
            }

            // Load reads this value back to preselect the payment method next time.
            await _settingsService.SetLastSelectedPaymentMethod(selectedPaymentMethod.ToString());
            IsPayingBusy = false;
        }
    }
    
    /// <summary>
    /// Creates the order and accepts it only when it has a payment URL and a positive OrderId. The
    /// result then arrives as a BillingOnlineMessage after the web view flow.
    /// </summary>
    private async Task PaymentInitiate()
    {
        var success = false;
        try
        {
            var order = await McsServiceModel.CreateLetterOrder();
            if (order != null && !string.IsNullOrEmpty(order.PaymentUrl) && order.OrderId is > 0)
            {
                success = true;
            }

            if (success)
            {
                // Removes any handler left from an earlier attempt before registering the new one.
                MessengerService.Unregister<BillingOnlineMessage>(this);
                
                MessengerService.Register<BillingOnlineMessage>(this, async (r, msg) =>
                {
                    // Messages for other services are ignored. The first webstamp message
                    // unregisters the handler, whatever its state, so one attempt gets one result.
                    if (msg?.Service?.Equals("webstamp") == true)
                    {
                        MessengerService.Unregister<BillingOnlineMessage>(this);
                        if (Business.Models.EBillingOnlineState.Success.Equals(msg.State))
                        {
                            if (order == null)
                            {
                                order = new OrderResponse();
                            }

                            // The mailpiece id comes from the callback's query parameters and is
                            // empty when they do not contain it.
                            order.MailpieceId = msg.QueryParams?.Get("mailpieceId") ?? string.Empty;
                            await OnPaymentResult(order);
                        }
                        else if (Business.Models.EBillingOnlineState.PaymentError.Equals(msg.State))
                        {
                            Tracker.TrackEvent("error", "payment_error", "decline", "async-payment", "mcs-letter-payment-error");
                            await HandleBillingError();
                        }
                    }
                });
                
                // Opened only after the handler is registered, so a result that comes back from
                // the page is not missed.
                await OpenModal("webview", new WebViewPageParameters { Url = order.PaymentUrl });
            }
            else
            {
                // A missing URL or order id is tracked as a cancel and offers the retry toast.
                Tracker.TrackEvent("error", "payment_error", "cancel", "async-payment", "mcs-letter-payment-error");
                await HandleBillingError();
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error in Payment");
            
            // The error page opens only when the user taps the toast's close action.
            var toast = new ToastMessage(
                "",
                false, 5)
            {
                ToastType = ToastType.Error,
                CloseOnBackgroundTap = false,
                CloseTimeSpanSeconds = 10,
                BottomPadding = 55,
                Title = TranslationService.Translate("McsPaymentError"),
                CommandTitle = TranslationService.Translate("McsClose"),
                Command = new Command(_ =>
                {
                    NavigateToGeneralError(null, ex,
                        label: "mcs-letter-payment-error", view: "mcs-letter-configuration-error",
                        caller: nameof(PaymentInitiate));
                })
            };

            await PopupService.DisplayToast(toast);
        }
    }
    
    /// <summary>
    /// Pays without a redirect. The response must already hold a MailpieceId and a positive
    /// OrderId, because it goes straight to the confirmation.
    /// </summary>
    private async Task OneClickPayment()
    {
        var success = false;
        try
        {
            var orderResponse = await McsServiceModel.CreateLetterOrder();

            if (orderResponse != null && !string.IsNullOrEmpty(orderResponse.MailpieceId)
                                      && orderResponse.OrderId is > 0)
            {
                success = true;
            }

            if (success)
            {
                await OnPaymentResult(orderResponse);
            }
            else
            {
                Tracker.TrackEvent("error", "payment_error", "cancel", "oneclick-payment", "mcs-letter-payment-error");
                await HandleBillingError();
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Error in Payment");
            // Unlike PaymentInitiate, an exception here goes straight to the general error page
            // without a toast.
            NavigateToGeneralError(null, ex, label: "mcs-letter-payment-oneclick-failed", view: "mcs-letter-payment-error", caller: nameof(OneClickPayment));
        }
    }

    /// <summary>
    /// Shows a retry toast. Its action closes the popup, waits 2.5 seconds and then starts
    /// PaymentInitiate again, whichever method was used before.
    /// </summary>
    private async Task HandleBillingError()
    {
        var toastError = new ToastMessage(
            "",
            false, 5)
        {
            ToastType = ToastType.Error,
            CloseOnBackgroundTap = false,
            CloseTimeSpanSeconds = 10,
            BottomPadding = 55,
            Title = TranslationService.Translate("PaymentRetryMessage"),
            CommandTitle = TranslationService.Translate("PaymentRetryAction"),
            Command = new Command(async _ =>
            {
                await PopupService.ClosePopup(null, true);
                await Task.Delay(2500);
                await PaymentInitiate();
            })
        };

        await PopupService.DisplayToast(toastError);
    }

    /// <summary>
    /// The confirmation modal gets the mailpiece id and the order id as a string.
    /// </summary>
    private async Task OnPaymentResult(OrderResponse response)
    {
        var messageResult = new McsMessage(response.MailpieceId, null, response.OrderId.ToString(), null);
        await OpenModal("mcs", new McsPageMessage("letter-confirmation", messageResult));
    }
}
