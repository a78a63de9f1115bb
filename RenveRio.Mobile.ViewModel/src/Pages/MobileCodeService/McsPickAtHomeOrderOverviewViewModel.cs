/*
 * Builds the order summary shown before paying for a pick-at-home parcel. It fills display strings
 * from the current parcel order held by McsServiceModel and from the payment basket passed in
 * through McsMessage. LoadCommand runs Load, which maps the order data, copies the basket items
 * and total, then fetches the available payment methods to build PaymentMethod. IsInputValid stays
 * true only while the terms-of-service box is checked, and is re-evaluated at setup and on each
 * change of that flag. After payment, OnPaymentResult opens the confirmation modal with the
 * handover code, the order id and the same basket.
 */
using DynamicData.Binding;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Exceptions;
using RenveRio.Mobile.Business.Extensions;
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
using System;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using Microsoft.Maui.Devices;
using System.Reactive.Concurrency;
using Polly.CircuitBreaker;
using System.Threading.Tasks;

namespace RenveRio.Mobile.ViewModel.Pages.MobileCodeService
{
    public partial class McsPickAtHomeOrderOverviewViewModel : BaseMcsParcelPayingViewModel
    {
        #region Properties
        [Reactive]
        private string _productTitle;

        [Reactive]
        private string _recipientAddress;

        [Reactive]
        private string _pickupDate;

        [Reactive]
        private string _pickupAddress;

        [Reactive]
        private string _handoverPlace;

        [Reactive]
        private string _senderAddress;

        [Reactive]
        private string _parcelSize;

        [Reactive]
        private string _email;

        [Reactive]
        private string _totalPriceCompact;

        [Reactive]
        private string _totalPriceDescription;

        [Reactive]
        private TermsOfServiceViewModel _termsOfServiceViewModel;

        [Reactive]
        private ReactiveCommand<Unit, Unit> _loadCommand;
        #endregion
        #region Fields
        /// <summary>
        /// Null until Load reads it from the remote app config; it is then used to parse the card
        /// expiry date.
        /// </summary>
        private string CreditCardExpiryDateFormat;

        [Reactive]
        private ObservableCollectionExtended<BasketItem> _basketItems = new();

        private readonly McsMessage _message;
        private readonly ILogger<McsPickAtHomeOrderOverviewViewModel> _logger;
        private readonly ISettingsService _settingsService;
        private readonly IRemoteConfig _remoteConfig;
        private readonly IDeviceInfo _deviceInfo;
        #endregion

        #region Constructor
        public McsPickAtHomeOrderOverviewViewModel(IServiceProvider serviceProvider, McsMessage message) : base(serviceProvider)
        {
            _message = message;

            _logger = serviceProvider.GetRequiredService<ILogger<McsPickAtHomeOrderOverviewViewModel>>();
            _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
            _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
            _deviceInfo = serviceProvider.GetRequiredService<IDeviceInfo>();

            // Exceptions thrown by Load surface through ThrownExceptions and are passed to
            // HandleExceptionAsync; both subscriptions end when SubscriptionDisposables is
            // disposed.
            LoadCommand = ReactiveCommand.CreateFromTask(Load).DisposeWith(SubscriptionDisposables);
            LoadCommand.ThrownExceptions.Subscribe(async (ex) => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            NavigationButtonGlyph = null;

            // Setting up the terms here makes IsInputValid false from construction until the box
            // is checked.
            SetupTermsOfService();
        }
        #endregion

        #region Methods
        private async Task Load()
        {
            // The title format receives the product's maximum weight divided by 1000, so 30000
            // becomes 30; a missing order or product passes null instead.
            var currentParcelOrder = McsServiceModel.CurrentParcelOrder;

            // Map service dtos to view model
            ProductTitle = string.Format(
                TranslationService.Translate(currentParcelOrder?.Product?.Identifier?.Type == IdentifierType.PRIORITY ? "McsPickAtHomeOrderProductTitlePriority" : "McsPickAtHomeOrderProductTitleEconomy"),
                currentParcelOrder?.Product?.MaximumWeight / 1000);
            // Each address falls back to an empty string when any link in the null-conditional
            // chain is null.
            RecipientAddress = currentParcelOrder?.RecipientAddress?.ToCompactString() ?? string.Empty;
            // A missing or unparsable collection date leaves PickupDate at its previous value,
            // which is null on the first load.
            if (DateTime.TryParse(currentParcelOrder?.PickAtHome?.CollectionDate, out var pickupDate))
            {
                PickupDate = pickupDate.GetHumanizedWeekdayAndDate() + ", " + TranslationService.Translate("McsPickAtHomeOrderCollectionDateFrom");
            }
            PickupAddress = currentParcelOrder?.PickAtHome?.CollectionAddress?.ToCompactString() ?? string.Empty;
            // The translation key is the prefix plus the location's enum name run through
            // FirstCharToUpper; with no location, the bare prefix is translated.
            HandoverPlace = TranslationService.Translate("McsPickAtHomeOrderHandoverLocation" + currentParcelOrder?.PickAtHome?.CollectionLocation?.ToString()?.FirstCharToUpper());
            // The sender address uses ToCompactShort, while the recipient and pickup addresses use
            // ToCompactString.
            SenderAddress = currentParcelOrder?.SenderAddress?.ToCompactShort() ?? string.Empty;
            ParcelSize = TranslationService.Translate("McsPickAtHomeOrderParcelSize" + currentParcelOrder?.PickAtHome?.ParcelSize?.ToString()?.FirstCharToUpper());
            // Unlike the addresses, Email is not defaulted and may be null.
            Email = currentParcelOrder?.PickAtHome?.EMail;

            // The existing items are cleared first, so running LoadCommand again replaces the
            // basket items.
            BasketItems.Clear();
            BasketItems.AddRange(_message.PaymentBasketViewModel?.BasketItems ?? Enumerable.Empty<BasketItem>());

            // With no basket the total is 0. The same amount feeds both the compact price and the
            // "pay amount" text, each formatted in CHF.
            TaxAmount = _message.PaymentBasketViewModel?.GetTotal() ?? 0;
            TotalPriceCompact = CurrencyStringUtility.GetCurrencyString(TaxAmount, "CHF");
            TotalPriceDescription = string.Format(TranslationService.Translate("PaymentPayAmount"), CurrencyStringUtility.GetCurrencyString(TaxAmount, "CHF"));
            CreditCardExpiryDateFormat = _remoteConfig.GetAppConfig().McsCreditCardExpiryDateFormat;

            try
            {
                var service = await McsServiceModel.GetAvailableParcelPaymentMethods();

                // The first credit-card entry supplies the card number and brand. The expiry
                // lookup repeats the same predicate, so it reads the same entry, and the balance
                // comes from the first prepaid entry.
                var parcelPaymentMethod = service?.FirstOrDefault(method => PaymentType.CREDIT_CARD.Equals(method.Type));
                string creditCardNumber = CreditCardHelper.GetCreditCardString(parcelPaymentMethod?.CardNumber);
                DateTime expiryDate = CreditCardHelper.GetExpiryDate(service?.FirstOrDefault(method => PaymentType.CREDIT_CARD.Equals(method.Type))?.ExpiryDate, CreditCardExpiryDateFormat);
                decimal? balance = service?.FirstOrDefault(method => PaymentType.PREPAID.Equals(method.Type))?.Balance;
                EPaymentMethod paymentMethod = EPaymentMethod.NONE;
                string paymentMethodString = await _settingsService.GetLastSelectedPaymentMethod();
                // If the stored string does not parse, TryParse sets paymentMethod to the enum's
                // default value rather than keeping NONE.
                Enum.TryParse(paymentMethodString, out paymentMethod);
                PaymentMethod = new PaymentMethodViewModel(ServiceProvider, paymentMethod.ToString(), creditCardNumber, parcelPaymentMethod?.Brand?.ToCreditCartBrandType(), expiryDate, balance);
                PaymentMethod.TotalAmount = TaxAmount;
            }
            catch (IsolatedCircuitException)
            {
            }
            catch (Exception ex)
            {
                // An IsolatedCircuitException is swallowed and leaves PaymentMethod unchanged. Any
                // other failure is logged and sends the user to the general error page.
                _logger.LogError(ex, "Error in GetAvailableParcelPaymentMethods");
                NavigateToGeneralError(exception: ex, label: "mcs-pah-no-available-payment-methods", view: "mcs-pah-order-error", caller: "Load");
            }
        }

        private void SetupTermsOfService()
        {
            // The page's type name is passed along with the pick-at-home terms type.
            TermsOfServiceViewModel = new TermsOfServiceViewModel(ServiceProvider, GetType().Name, TermsOfServiceType.MCSPARCELPICKATHOME);
            // ObservableForProperty reports only later changes, not the current value, which is
            // why Validate is also called directly afterwards.
            TermsOfServiceViewModel.ObservableForProperty(x => x.IsTermsOfServiceChecked).Subscribe(_ =>
            {
                Validate();
            }).DisposeWith(SubscriptionDisposables);

            Validate();
        }

        private void Validate()
        {
            // A null terms view model counts as unchecked.
            IsInputValid = TermsOfServiceViewModel?.IsTermsOfServiceChecked == true;
        }

        protected async override void OnPaymentResult(OrderResponse response)
        {
            // The confirmation message carries the original basket forward together with the
            // handover code and order id from the response.
            var message = new McsMessage(handoverCode: response.HandoverCode, orderId: response.OrderId, paymentBasketViewModel: _message.PaymentBasketViewModel);

            await OpenModal("mcs", new McsPageMessage("parcel-confirmation", message));
        }

        /// <summary>
        /// Nothing is saved from this page.
        /// </summary>
        protected override void SaveData()
        {
        }
        #endregion
    }
}
