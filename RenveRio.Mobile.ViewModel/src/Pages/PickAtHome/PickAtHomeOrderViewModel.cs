/*
 * Drives the screen where a signed-in user completes and pays for a pick-at-home collection order.
 * The order and payment basket arrive in a PickAtHomeMessage. Load fills the form from the order,
 * fetches collection instructions and prices, and then subscribes to property changes. From then
 * on, each choice (date, place, size, addresses) is written back into CurrentOrder and the basket,
 * and then re-checked by Validate. Pay saves the inputs as defaults, sends the order, approves it,
 * and then shows either a payment web view or the confirmation directly. Picker results come back
 * through one-shot event or messenger handlers that remove themselves on the first result.
 */
using CommunityToolkit.Mvvm.Messaging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Extensions;
using RenveRio.Mobile.Business.Models;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.Authentication;
using RenveRio.Mobile.Business.Services.PickAtHome.V2;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;
using RenveRio.Mobile.Business.Utilities;
using RenveRio.Mobile.ViewModel.Abstraction;
using RenveRio.Mobile.ViewModel.Controls;
using RenveRio.Mobile.ViewModel.Controls.InputForms.Cells;
using RenveRio.Mobile.ViewModel.Controls.Payment;
using RenveRio.Mobile.ViewModel.Controls.Popups;
using RenveRio.Mobile.ViewModel.Messages;
using RenveRio.Mobile.ViewModel.Navigation;
using RenveRio.Mobile.ViewModel.Navigation.Messages;
using RenveRio.Mobile.ViewModel.Pages.MobileCodeService;
using RenveRio.Mobile.ViewModel.Validator;
using RenveRio.Mobile.Business.Models.AddressChecker;
using Microsoft.Extensions.DependencyInjection;
using Post.Mobile.CommunityToolkit.Attributes;
using ReactiveUI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Polly.CircuitBreaker;
using Refit;

namespace RenveRio.Mobile.ViewModel.Pages.PickAtHome
{
    public partial class PickAtHomeOrderViewModel : BasePickAtHomeViewModel
    {
        /// <summary>
        /// Backs LoadCommand. While it runs, IsBusy is true, and anything it throws goes to
        /// HandleExceptionAsync.
        /// </summary>
        [Reactive] private ReactiveCommand<Unit, Unit> _loadCommand;

        [Reactive] private ReactiveCommand<Unit, Unit> _pickAtHomeDateCommand;

        [Reactive] private ReactiveCommand<Unit, Unit> _pickAtHomeCollectionCommand;

        [Reactive] private ReactiveCommand<Unit, Unit> _pickAtHomeSenderCommand;

        [Reactive] private ReactiveCommand<Unit, Unit> _pickAtHomeLocationCommand;

        [Reactive] private ReactiveCommand<Unit, Unit> _pickAtHomeSizeCommand;

        [Reactive] private ReactiveCommand<Unit, Unit> _sizeInfoCommand;

        /// <summary>
        /// Backs PayCommand, which can run only while IsInputValid is true.
        /// </summary>
        [Reactive] private ReactiveCommand<Unit, Unit> _payCommand;

        /// <summary>
        /// Holds the pick-up day. It starts from the order's stored date, and SetDefaultPickupDate
        /// can overwrite it with the first offered date.
        /// </summary>
        [Reactive] private DateOnly? _selectedCollectionDate;

        [Reactive] private string _dateDescription;

        /// <summary>
        /// Starts true. RefreshInstructions sets it false only when the service answers that
        /// collection isn't offered. Validate needs it true.
        /// </summary>
        [Reactive] private bool _hasCollectionSlotsAvailable = true;

        [Reactive] private string _collectionAddress;

        /// <summary>
        /// True only when collection is active and the domicile's name and address fields pass the
        /// completeness check.
        /// </summary>
        [Reactive] private bool _collectionAddressValidAndComplete = false;

        [Reactive] private string _senderAddress;

        [Reactive] private bool _senderAddressValidAndComplete = false;

        /// <summary>
        /// True when the sender address saved on the order fails the house-key lookup.
        /// </summary>
        [Reactive] private bool _isSenderAddressEditable = false;

        [Reactive] private string _locationTitle;

        [Reactive] private bool _showFloorEntry;

        [Reactive] private string _sizeTitle;

        [Reactive] private bool _isSizeSelectionVisible;

        /// <summary>
        /// Null until a size is known, either from the first parcel's physical properties or from
        /// the size picker. Validate needs it set.
        /// </summary>
        [Reactive] private ParcelSizeType? _selectedSize;

        /// <summary>
        /// Overwritten by UpdateDate with the time window the instructions imply, so it never keeps
        /// a value the user picked.
        /// </summary>
        [Reactive] private TimeWindowType? _selectedCollectionTime;

        /// <summary>
        /// Can hold INAPTORHOUSE, a UI-only place. It's translated before the order leaves this
        /// view model.
        /// </summary>
        [Reactive] private PlaceType? _selectedColletionLocation;

        [Reactive] private string _floorOrAppartmentNumber;

        [Reactive] private string _additionalInformation;

        [Reactive] private string _email;

        /// <summary>
        /// True when the domicile address counts as defined and, if the address checker is on, its
        /// house key is found. Instructions are fetched only while it's true.
        /// </summary>
        [Reactive] private bool _isCollectionInformationActive;

        /// <summary>
        /// Result of Validate. PayCommand watches it to decide whether it can execute.
        /// </summary>
        [Reactive] private bool _isInputValid;

        [Reactive] private bool _isPayingBusy;

        /// <summary>
        /// Set during service round trips that follow address edits.
        /// </summary>
        [Reactive] private bool _isDataUpdating;

        [Reactive] private string _totalPriceCompact;
        [Reactive] private string _nextButtonText;

        [Reactive] private string _recipient;

        [Reactive] private string _productTitle;

        [Reactive] private PaymentBasketViewModel _paymentBasketViewModel;

        [Reactive] private TermsOfServiceViewModel _termsOfServiceViewModel;
        public readonly EntryCellViewModel FloorOrAppartmentNumberEntryViewModel;

        private readonly StringValidator FloorOrAppartmentNumberValidator;

        public readonly EntryCellViewModel AdditionalInformationEntryViewModel;

        private readonly StringValidator AdditionalInformationValidator;

        public readonly EntryCellViewModel EmailEntryViewModel;

        private readonly EmailValidator EmailValidator;

        /// <summary>
        /// Set on opening the size picker and cleared by the shared popup handler, so a repeated
        /// tap can't open a second size picker.
        /// </summary>
        private bool _isSizeOptionsOpen = false;

        /// <summary>
        /// The working copy of the order. UpdateDate, UpdateLocation, UpdateSize and
        /// UpdateDataOnModel edit it in place, and it's reloaded from the service after a sender
        /// change.
        /// </summary>
        protected Order CurrentOrder { get; set; }
        /// <summary>
        /// Collection instructions for CurrentOrder: dates, time windows, places and additional
        /// priced services. It stays null until RefreshInstructions succeeds, and the date and
        /// location pickers do nothing until then.
        /// </summary>
        protected OrderCollectionInstructions CurrentInstructions { get; set; }

        private readonly IExtendedTracker _extendedTracker;
        private readonly IAppStateService _appStateService;
        private readonly IKlpUserService _klpUserService;
        private readonly IPopupService _popupService;
        private readonly IBottomSheetService _bottomSheetService;
        private readonly ISettingsService _settingsService;
        /// <summary>
        /// Resolves the services and creates every command. Each command's exceptions go to
        /// HandleExceptionAsync, and all of them are tied to SubscriptionDisposables. It then takes
        /// the order and basket from the message, falling back to empty ones, and builds the three
        /// validated entry cells.
        /// </summary>
        public PickAtHomeOrderViewModel(IServiceProvider serviceProvider, PickAtHomeMessage message) : base(serviceProvider)
        {
            _extendedTracker = serviceProvider.GetRequiredService<IExtendedTracker>();
            _appStateService = serviceProvider.GetRequiredService<IAppStateService>();
            _klpUserService = serviceProvider.GetRequiredService<IKlpUserService>();
            _popupService = serviceProvider.GetRequiredService<IPopupService>();
            _bottomSheetService = serviceProvider.GetRequiredService<IBottomSheetService>();
            _settingsService = serviceProvider.GetRequiredService<ISettingsService>(); 

            LoadCommand = ReactiveCommand.CreateFromTask(Load)
                .DisposeWith(SubscriptionDisposables);

            // Exposes LoadCommand's running state as IsBusy, so the page shows busy for the whole
            // Load.
            LoadCommand.IsExecuting.ToProperty(this, x => x.IsBusy, out _isBusy).DisposeWith(SubscriptionDisposables);

            LoadCommand.ThrownExceptions.Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            PickAtHomeDateCommand = ReactiveCommand.CreateFromTask(ChooseDate)
                .DisposeWith(SubscriptionDisposables);

            PickAtHomeDateCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            PickAtHomeCollectionCommand = ReactiveCommand.CreateFromTask(EditCollection)
                .DisposeWith(SubscriptionDisposables);

            PickAtHomeCollectionCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            PickAtHomeSenderCommand = ReactiveCommand.CreateFromTask(EditSender)
                .DisposeWith(SubscriptionDisposables);

            PickAtHomeSenderCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            PickAtHomeLocationCommand = ReactiveCommand.CreateFromTask(ChooseLocation)
                .DisposeWith(SubscriptionDisposables);

            PickAtHomeLocationCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            // ChooseSize itself stops a second picker from opening while one is showing.
            PickAtHomeSizeCommand = ReactiveCommand.CreateFromTask(ChooseSize)
                .DisposeWith(SubscriptionDisposables);

            PickAtHomeSizeCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            SizeInfoCommand = ReactiveCommand.CreateFromTask(OpenSizeInfo)
                .DisposeWith(SubscriptionDisposables);

            SizeInfoCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            // The second argument makes PayCommand's CanExecute follow IsInputValid, so the pay
            // button is disabled until Validate passes.
            PayCommand = ReactiveCommand.CreateFromTask(Pay, this.WhenAnyValue(vm => vm.IsInputValid))
                .DisposeWith(SubscriptionDisposables);

            PayCommand.ThrownExceptions
                .Subscribe(async ex => await HandleExceptionAsync(ex)).DisposeWith(SubscriptionDisposables);

            // A fresh Order keeps the null-conditional chains below working when the message
            // carries no order.
            CurrentOrder = message.Order != null ? message.Order : new Order();
            NavigationButtonGlyph = null;

            PaymentBasketViewModel = message.PaymentBasket != null ? message.PaymentBasket : new PaymentBasketViewModel(null, null);

            // The floor text is required and limited to 70 characters. Validate only demands it
            // when the place is INAPTORHOUSE.
            FloorOrAppartmentNumberValidator = new StringValidator(serviceProvider)
            {
                IsRequired = true,
                isActive = true,
                MaxLength = 70
            };
            // Additional information is optional and limited to 100 characters.
            AdditionalInformationValidator = new StringValidator(serviceProvider)
            {
                IsRequired = false,
                isActive = true,
                MaxLength = 100
            };
            // The email is required and limited to 70 characters. Validate calls this validator
            // directly on every check.
            EmailValidator = new EmailValidator(serviceProvider)
            {
                IsRequired = true,
                isActive = true,
                MaxLength = 70
            };

            FloorOrAppartmentNumberEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsPickAtHomeOrderFloorName"), this, FloorOrAppartmentNumberValidator, true, true);
            AdditionalInformationEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsPickAtHomeOrderAdditionalInformation"), this, AdditionalInformationValidator, false, true);
            EmailEntryViewModel = new EntryCellViewModel(serviceProvider, TranslationService.Translate("McsPickAtHomeOrderEmail"), this, EmailValidator, true, true);

            // Has to run here, because Validate reads TermsOfServiceViewModel, and that property
            // changes first fire after Load.
            SetupTermsOfService();
        }

        /// <summary>
        /// When no user is signed in, shows the general error and loads nothing. Otherwise it fills
        /// the fields and reloads the order state, and only then subscribes to changes.
        /// ObservableForProperty skips the current value, so the assignments made during loading
        /// don't set off update or validation rounds.
        /// </summary>
        private async Task Load()
        {
            if (!await _appStateService.IsUserSignedIn())
            {
                NavigateToGeneralError(label: "pah-not-logged-in", caller: nameof(Load));
            }
            else
            {
                await LoadInitialData();

                // Passing false reuses the order from the message instead of fetching it again
                // from the service.
                await LoadOrderAndCollection(false);

                // A new date or time window rebuilds the date text, the order's collection date
                // and time window, and the time-window basket item.
                this.ObservableForProperty(x => x.SelectedCollectionDate)
                    .Subscribe(_ =>
                    {
                        UpdateDate();
                    });

                this.ObservableForProperty(x => x.SelectedCollectionTime)
                    .Subscribe(_ =>
                    {
                        UpdateDate();
                    });

                this.ObservableForProperty(x => x.SelectedColletionLocation)
                    .Subscribe(_ =>
                    {
                        UpdateLocation();
                    });

                // The three text fields only affect validity, so they just re-run Validate.
                this.ObservableForProperty(x => x.FloorOrAppartmentNumber)
                    .Subscribe(_ =>
                    {
                        Validate();
                    });

                this.ObservableForProperty(x => x.AdditionalInformation)
                    .Subscribe(_ =>
                    {
                        Validate();
                    });

                this.ObservableForProperty(x => x.Email)
                    .Subscribe(_ =>
                    {
                        Validate();
                    });

                this.ObservableForProperty(x => x.SelectedSize)
                    .Subscribe(_ =>
                    {
                        UpdateSize();
                    });

                // Keeps the price label and the pay button text in step with the basket total.
                PaymentBasketViewModel
                    .WhenAnyValue(x => x.ItemsTotal)
                    .Subscribe(_ =>
                    {
                        UpdatePrice();
                    });

                // Runs after the subscriptions exist, so setting a default date goes through
                // UpdateDate and Validate.
                SetDefaultPickupDate();
            }
        }

        private void SetupTermsOfService()
        {
            // The current type's name goes to TermsOfServiceViewModel as its second argument.
            // Ticking or unticking the box re-runs Validate.
            TermsOfServiceViewModel = new TermsOfServiceViewModel(ServiceProvider, GetType().Name, TermsOfServiceType.MCSPICKATHOME);

            TermsOfServiceViewModel
                .ObservableForProperty(x => x.IsTermsOfServiceChecked)
                .Subscribe(_ =>
                {
                    Validate();
                })
                .DisposeWith(SubscriptionDisposables);
        }

        /// <summary>
        /// Picks the first entry of the instructions' Dates, which may replace a date taken from
        /// the order. Nothing changes when collection is inactive, no slots are offered, or that
        /// first entry has no date.
        /// </summary>
        private void SetDefaultPickupDate()
        {
            if (IsCollectionInformationActive && HasCollectionSlotsAvailable)
            {
                var dateOfSlots = CurrentInstructions?.Dates?.FirstOrDefault()?.Date;

                if (dateOfSlots.HasValue)
                {
                    var pickDate = CurrentInstructions.Dates.FirstOrDefault().Date;
                    SelectedCollectionDate = pickDate.Value;
                }
            }
        }

        /// <summary>
        /// Copies the saved order values into the bound properties. The floor and place are
        /// restored only when settings hold a default place type other than UNDEFINED. If reading
        /// that setting throws, the value stays UNDEFINED and both are skipped.
        /// </summary>
        private async Task LoadInitialData()
        { 
            SelectedCollectionDate = CurrentOrder.Collection?.Date;
            SelectedCollectionTime = CurrentOrder.Collection?.TimeWindow;

            var locatedInSenderCity = PlaceType.UNDEFINED;

            try
            {
                locatedInSenderCity = await _settingsService.GetPickAtHomeV2DefaultPlaceType();
            }
            catch (IsolatedCircuitException)
            {
            }
            catch (Exception ex)
            {
                _extendedTracker.TrackException(ex);
            }

            if (!PlaceType.UNDEFINED.Equals(locatedInSenderCity))
            { 
                FloorOrAppartmentNumber = CurrentOrder.Collection?.Floor;
                SelectedColletionLocation = CurrentOrder.Collection?.Place;
            }

            // A stored floor means the order was sent as upper-floor collection plus floor, which
            // is how an in-apartment pick-up is saved. This maps it back to INAPTORHOUSE so the
            // floor entry is shown again.
            if (!string.IsNullOrEmpty(FloorOrAppartmentNumber))
            {
                SelectedColletionLocation = PlaceType.INAPTORHOUSE;
            }

            AdditionalInformation = CurrentOrder.Collection?.AdditionalInformation;
            Email = CurrentOrder.ContactPerson;
            // Hides size selection when the first parcel's product code is COURIERRETURN,
            // COURIERERROG or COURIERTOP. In that case IsOneOf gives true, and negating it gives
            // false. If there's no parcel, the chain is null and the ?? makes it visible.
            IsSizeSelectionVisible = (!CurrentOrder.Detail?.Parcel?.Parcels?.FirstOrDefault()?.ProductCode.IsOneOf(ProductCodeType.COURIERRETURN, ProductCodeType.COURIERERROG, ProductCodeType.COURIERTOP)) ?? true;

            var sender = CurrentOrder.Detail?.Parcel?.Parcels?.FirstOrDefault()?.Sender;

            // The sender address becomes editable when its house-key lookup doesn't return Found,
            // which includes a missing sender.
            IsSenderAddressEditable = !await IsAddressValid(sender?.Address);
        }

        /// <summary>
        /// A positive numeric total shows the formatted basket total on both the price label and
        /// the pay button. A zero or missing total shows the free text and the plain collection
        /// label.
        /// </summary>
        private void UpdatePrice()
        {
            if (PaymentBasketViewModel?.ItemsTotalPrice > 0)
            {
                // If ItemsTotal is null despite a positive total, the free text is shown.
                TotalPriceCompact = PaymentBasketViewModel.ItemsTotal ?? TranslationService.Translate("PickAtHomeOrderFree");
                NextButtonText = string.Format(TranslationService.Translate("PaymentPayAmount"), PaymentBasketViewModel.ItemsTotal);
            }
            else
            {
                TotalPriceCompact = TranslationService.Translate("PickAtHomeOrderFree");
                NextButtonText = TranslationService.Translate("PickAtHomeOrderCollectionText");
            }
        }

        /// <summary>
        /// Stores the inputs as defaults for later orders. Blank text and a null place are skipped,
        /// so clearing a field keeps the previously stored default rather than erasing it. Pay
        /// calls this before UpdateDataOnModel, so the stored place is still INAPTORHOUSE when the
        /// user chose it.
        /// </summary>
        private async Task UpdateSettings()
        {
            if (!string.IsNullOrWhiteSpace(FloorOrAppartmentNumber))
            {
                await _settingsService.SetPickAtHomeV2DefaultFloor(FloorOrAppartmentNumber);
            }

            if (!string.IsNullOrWhiteSpace(AdditionalInformation))
            {
                await _settingsService.SetPickAtHomeV2AdditionalInformation(AdditionalInformation);
            }

            if (!string.IsNullOrWhiteSpace(Email))
            {
                await _settingsService.SetPickAtHomeV2DefaultEmailAddress(Email);
            }

            if (SelectedColletionLocation != null)
            {
                await _settingsService.SetPickAtHomeV2DefaultPlaceType(
                    SelectedColletionLocation.Value
                );
            }

            if (CurrentOrder.Domicile != null)
            {
                await _settingsService.SetPickAtHomeV2DefaultDomicileAddress(CurrentOrder.Domicile);
            }

            // The first parcel's sender is taken as the order's sender, as everywhere else in this
            // class.
            var sender = CurrentOrder.Detail?.Parcel?.Parcels?.FirstOrDefault()?.Sender;
            if (sender != null)
            {
                await _settingsService.SetPickAtHomeV2DefaultSenderAddress(sender);
            }
        }

        /// <summary>
        /// Copies the email into ContactPerson and the free text into the collection, and creates
        /// the collection object when the order has none. Pay calls it just before sending the
        /// order.
        /// </summary>
        private void UpdateDataOnModel()
        {
            CurrentOrder.ContactPerson = Email;

            CurrentOrder.Collection ??= new CollectionInformation();

            // INAPTORHOUSE is never sent as a place. It goes to the service as the upper-floor
            // collection, with the floor text carrying the apartment detail. On reload, the non-empty floor in
            // LoadInitialData turns it back into INAPTORHOUSE.
            if (PlaceType.INAPTORHOUSE.Equals(SelectedColletionLocation))
            {
                CurrentOrder.Collection.Floor = FloorOrAppartmentNumber;
                CurrentOrder.Collection.Place = PlaceType.PICK_AT_HOME_COLLECT_FROM_UPPER_FLOOR;
            }

            CurrentOrder.Collection.AdditionalInformation = AdditionalInformation;
        }

        /// <summary>
        /// Pushes CurrentOrder to the service, then rebuilds instructions, prices and address state
        /// from the local copy (false means no refetch). IsDataUpdating stays true for the whole
        /// round trip.
        /// </summary>
        private async Task UpdateDataOnServiceModel()
        {
            IsDataUpdating = true;

            try
            {
                // Same mapping as in UpdateDataOnModel, because the service takes the upper-floor
                // collection rather than INAPTORHOUSE.
                if (PlaceType.INAPTORHOUSE.Equals(SelectedColletionLocation)
                && CurrentOrder.Collection != null)
                {
                    CurrentOrder.Collection.Place = PlaceType.PICK_AT_HOME_COLLECT_FROM_UPPER_FLOOR;
                }

                await PickAtHomeV2ServiceModel.UpdateOrder(CurrentOrder);

                await LoadOrderAndCollection(false);
            }
            catch (IsolatedCircuitException)
            {
            }
            catch (Exception ex)
            {
                NavigateToGeneralError(null, ex, label: "pah-update-order-failed", caller: nameof(UpdateDataOnServiceModel));
            }
            finally
            {
                IsDataUpdating = false;
            }
        }

        /// <summary>
        /// With refreshOrderFromService true, the order is fetched again using the user's Sub and
        /// the first parcel's MailpieceId (empty when missing), and the first result replaces
        /// CurrentOrder. Then, in order, it rebuilds the parcel-derived labels, instructions, date,
        /// place and size without validating, then prices, and then addresses, which ends with one
        /// Validate.
        /// </summary>
        private async Task LoadOrderAndCollection(bool refreshOrderFromService = true)
        {
            if (refreshOrderFromService)
            {
                try
                {
                    var userProfile = await _klpUserService.CurrentUserInfo();

                    var orders = await PickAtHomeV2ServiceModel.GetOrders(
                        userProfile?.Sub.ToString(),
                        CurrentOrder.Detail?.Parcel?.Parcels?.FirstOrDefault()?.Identifier?.MailpieceId ?? string.Empty
                    );

                    // If the service returns no orders, CurrentOrder becomes null.
                    CurrentOrder = orders?.FirstOrDefault();
                }
                catch (IsolatedCircuitException)
                {
                }
                catch (Exception ex)
                {
                    NavigateToGeneralError(null, ex, label: "pah-load-order-failed", caller: nameof(LoadOrderAndCollection));
                }
            }

            var matchingParcel = CurrentOrder?.Detail?.Parcel?.Parcels?.FirstOrDefault();

            // Only the first parcel is used, and its size replaces any earlier selection.
            SelectedSize = matchingParcel?.PhysicalProperties?.Size;

            Recipient = matchingParcel?.Recipient?.ToShortString();
            // REGISTERED and GAS parcels build the translation key from "PickAtHomeProductTitle"
            // plus the product code after FirstCharToUpper. The placeholder is filled with an
            // empty string for REGISTERED and with the gas title for GAS. CHARGEABLE and any other
            // type get the chargeable title.
            ProductTitle = matchingParcel?.Type switch
            {
                ParcelType.CHARGEABLE => TranslationService.Translate("PickAtHomeProductChargeableTitle"),
                ParcelType.REGISTERED => string.Format(TranslationService.Translate("PickAtHomeProductTitle" + matchingParcel?.ProductCode.ToString().FirstCharToUpper()), string.Empty),
                ParcelType.GAS => string.Format(TranslationService.Translate("PickAtHomeProductTitle" + matchingParcel?.ProductCode.ToString().FirstCharToUpper()), TranslationService.Translate("PickAtHomeProductGasTitle")),
                _ => TranslationService.Translate("PickAtHomeProductChargeableTitle"),
            };

            await RefreshInstructions();

            // Passing false skips Validate in each of these three calls.
            // ValidateAndUpdateAddresses validates once at the end, after the address flags are
            // current.
            UpdateDate(false);
            UpdateLocation(false);
            UpdateSize(false);

            await LoadPrice();
            await ValidateAndUpdateAddresses();
        }

        /// <summary>
        /// Puts two lines into the basket: the shipping price, under the key "shippingPrice", and
        /// the collection price, under "collectionPrice". A missing order key or parcel key is sent
        /// as Guid.Empty.
        /// </summary>
        private async Task LoadPrice()
        {
            try
            {
                var matchingProduct = this.CurrentOrder.Detail?.Parcel?.Parcels?.FirstOrDefault();

                var parcelInstructions = await PickAtHomeV2ServiceModel.GetParcelInstructions(
                    this.CurrentOrder.OrderKey ?? Guid.Empty,
                    matchingProduct?.Identifier?.ParcelKey ?? Guid.Empty
                );

                // The shipping price is taken from the product whose code and weight upper bound
                // both equal the first parcel's. With no match, or a null price, the value becomes
                // 0.
                var productPrice = parcelInstructions?.Products?.FirstOrDefault(
                    product =>
                    product.ProductCode.HasValue &&
                    product.ProductCode == matchingProduct?.ProductCode &&
                    product.WeightUpperBound.HasValue &&
                    product.WeightUpperBound == matchingProduct?.PhysicalProperties?.WeightUpperBound)?.Price;
                var productPriceValue = productPrice.GetValueOrDefault();

                // The last argument is whether the price is positive, so a 0 shipping line is
                // still added or updated with that flag false.
                this.PaymentBasketViewModel?.AddOrUpdateBasketItem(TranslationService.Translate("PickAtHomeOrderShippingPrice"), productPriceValue, "shippingPrice", productPriceValue > 0);

                // The collection fee comes from the MAILPIECE_COLLECTION additional service in the
                // current instructions. Its label is that service's description in the app
                // language, with the translated default when there isn't one.
                var collectionPrice = CurrentInstructions?.AdditionalServices?.FirstOrDefault(service => service.Type.Equals(PricingOptionType.MAILPIECE_COLLECTION));
                var collectionPriceValue = (collectionPrice?.Price).GetValueOrDefault();
                this.PaymentBasketViewModel?.AddOrUpdateBasketItem(GetTextForCurrentLanguage(collectionPrice?.Description) ?? TranslationService.Translate("PickAtHomeOrderCollectionPrice"), collectionPriceValue, "collectionPrice", collectionPrice?.Price > 0);
            }
            catch (IsolatedCircuitException)
            {
            }
            catch (Exception ex)
            {
                NavigateToGeneralError(null, ex, label: "pah-load-price-failed", caller: nameof(LoadPrice));
            }
        }

        /// <summary>
        /// An address counts as defined when street, city and postcode pass the completeness check.
        /// Without one, collection is turned off and the empty-address text is shown.
        /// </summary>
        private async Task RefreshInstructions()
        {
            var addressToCheck = CurrentOrder.Domicile?.Address;

            if (IsAddressDefined(addressToCheck))
            {
                if (AddressCheckerEnabled)
                {
                    var (addressCheckStatus, _) = await HouseKeyForAddress(
                        CurrentOrder.Domicile?.Address?.Postcode,
                        CurrentOrder.Domicile?.Address?.City,
                        CurrentOrder.Domicile?.Address?.Street,
                        CurrentOrder.Domicile?.Address?.HouseNumber);

                    // With the address checker on, collection is offered only when the domicile's
                    // house-key check finds it. With it off, a complete street, city and
                    // postcode is enough.
                    IsCollectionInformationActive = AddressCheckerStatus.Found.Equals(addressCheckStatus);
                }
                else
                {
                    IsCollectionInformationActive = true;
                }

                if (IsCollectionInformationActive)
                {
                    try
                    {
                        // A missing order key is sent as Guid.Empty. A successful fetch resets the
                        // no-slots state left by an earlier failure.
                        CurrentInstructions = await PickAtHomeV2ServiceModel.GetOrderInstructions(CurrentOrder.OrderKey ?? Guid.Empty);
                        HasCollectionSlotsAvailable = true;
                    }
                    catch (ApiException exception)
                    {
                        var content = await exception.GetContentAsAsync<ProblemDetails>();

                        if ("CollectionServiceNotOffered".Equals(content?.Type))
                        {
                            HasCollectionSlotsAvailable = false;
                        }
                    }
                }
            }
            else
            {
                IsCollectionInformationActive = false;
                CollectionAddress = TranslationService.Translate("McsParcelEmptySenderDescription");
            }
        }

        /// <summary>
        /// For each address this sets a validity flag and a display string. The collection address
        /// must be active and complete. The sender address must pass the house-key lookup and also
        /// be complete. A failed check shows the empty-address text instead of the address, and
        /// Validate runs last.
        /// </summary>
        private async Task ValidateAndUpdateAddresses()
        {
            CollectionAddressValidAndComplete = IsCollectionInformationActive;

            if (CollectionAddressValidAndComplete)
            {
                CollectionAddressValidAndComplete = IsAddressComplete(
                    CurrentOrder.Domicile?.OrganisationName,
                    CurrentOrder.Domicile?.FirstName,
                    CurrentOrder.Domicile?.LastName,
                    CurrentOrder.Domicile?.Address?.Postcode,
                    CurrentOrder.Domicile?.Address?.City,
                    CurrentOrder.Domicile?.Address?.Street) == AddressCheckerStatus.Complete;
            }

            var sender = CurrentOrder.Detail?.Parcel?.Parcels?.FirstOrDefault()?.Sender;

            SenderAddressValidAndComplete = await IsAddressValid(sender?.Address);

            if (SenderAddressValidAndComplete)
            {
                SenderAddressValidAndComplete = IsAddressComplete(
                    sender?.OrganisationName,
                    sender?.FirstName,
                    sender?.LastName,
                    sender?.Address?.Postcode,
                    sender?.Address?.City,
                    sender?.Address?.Street) == AddressCheckerStatus.Complete;
            }

            // TrimStart removes the newlines that ToCompactString puts at the start, so the text
            // doesn't open with blank lines.
            CollectionAddress = CollectionAddressValidAndComplete
                ? CurrentOrder.Domicile?.ToCompactString().TrimStart('\n')
                : TranslationService.Translate("McsParcelEmptySenderDescription");

            SenderAddress = SenderAddressValidAndComplete ? sender?.ToCompactString().TrimStart('\n') : TranslationService.Translate("McsParcelEmptySenderDescription");

            Validate();
        }


        /// <summary>
        /// Counts an address as valid only when the house-key lookup returns Found. A null address
        /// passes null for all four fields.
        /// </summary>
        private async Task<bool> IsAddressValid(Address address)
        {
            var (addressCheckStatus, _) = await HouseKeyForAddress(
            address?.Postcode,
            address?.City,
            address?.Street,
            address?.HouseNumber);

            return AddressCheckerStatus.Found.Equals(addressCheckStatus);

        }

        /// <summary>
        /// Null is not defined. Otherwise only this three-field form of IsAddressComplete is
        /// checked, and house number and name are ignored here.
        /// </summary>
        private bool IsAddressDefined(Address addressToCheck)
        {
            if (addressToCheck == null)
            {
                return false;
            }

            var status = IsAddressComplete(
                addressToCheck.Street,
                addressToCheck.City,
                addressToCheck.Postcode
            );

            return status == AddressCheckerStatus.Complete;
        }

        /// <summary>
        /// Does nothing until instructions are loaded. Lists every offered date, formatted with the
        /// day name, day and month, with the current selection preselected. The handler is attached
        /// after DisplayBottomUp returns and removes itself on the first pop.
        /// </summary>
        private async Task ChooseDate()
        {
            if (CurrentInstructions != null)
            {

                var bottomSheetViewModel = new BottomSheetOptionPickerViewModel(ServiceProvider)
                {
                    Title = TranslationService.Translate("McsPickAtHomeOrderCollectionDate"),
                    Description = TranslationService.Translate("McsPickAtHomeOrderCollectionTime"),
                    SelectedValue = SelectedCollectionDate,
                    CloseButtonText = TranslationService.Translate("McsPickAtHomeOrderCollectionSelect"),
                };

                // A null Dates list gives an empty picker instead of an exception.
                foreach (var date in CurrentInstructions.Dates ?? Enumerable.Empty<CollectionDate>())
                {
                    bottomSheetViewModel.AddOrUpdateOptionItem(date.Date?.ToString("dddd, dd. MMMM"), null, value: date.Date);
                }

                await _bottomSheetService.DisplayBottomUp(
                    new BottomSheetMessage(BottomSheetConstants.OptionPicker,
                    TranslationService.Translate("McsPickAtHomeOrderCollectionDate"),
                    DetentDefinition.ANCHOR,
                    bottomSheetViewModel,
                    isCancelable: false,
                    hasHandle: true,
                    screenName: AnalyticsPageName));

                _bottomSheetService.OnBottomSheetPopped += _bottomSheetService_OnBottomSheetPopped;
            }
        }

        /// <summary>
        /// Runs once per opened sheet. A result that isn't a DateOnly clears the selected date, and
        /// the change feeds UpdateDate through the Load subscription.
        /// </summary>
        private void _bottomSheetService_OnBottomSheetPopped(object sender, object e)
        {
            _bottomSheetService.OnBottomSheetPopped -= _bottomSheetService_OnBottomSheetPopped;

            // A new DateOnly? from the sheet triggers UpdateDate and Validate through the
            // subscription made in Load.
            this.SelectedCollectionDate = e as DateOnly?;
        }

        /// <summary>
        /// Opens the shared address form, prefilled with the first parcel's sender. The form's
        /// reply arrives later as a McsParcelSenderMessage.
        /// </summary>
        private async Task EditSender()
        {
            var sender = CurrentOrder.Detail?.Parcel?.Parcels?.FirstOrDefault()?.Sender;

            await OpenModal("mcs", new McsPageMessage(
                "parcel-sender-address",
                    new McsParcelSenderViewModel.McsParcelSenderMessage
                    (
                        allowCompanyWithPersonName: true,
                        TranslationService.Translate("McsParcelSenderPageTitle"),
                        sender?.FirstName,
                        sender?.LastName,
                        sender?.OrganisationName,
                        sender?.Address?.AddOn2,
                        sender?.Address?.AddOn1,
                        sender?.Address?.Postcode,
                        sender?.Address?.City,
                        sender?.Address?.Street,
                        sender?.Address?.HouseNumber
                    )
            ));

            // Unregistering first means there's only ever one sender-form handler, even after
            // repeated taps or an earlier EditCollection that never got a reply.
            MessengerService.Unregister<McsParcelSenderViewModel.McsParcelSenderMessage>(this);
            MessengerService.Register<McsParcelSenderViewModel.McsParcelSenderMessage>(this, async (r, msg) =>
            {
                // The handler removes itself on the first message, so a later form reply from
                // EditCollection can't reach it.
                MessengerService.Unregister<McsParcelSenderViewModel.McsParcelSenderMessage>(this);

                try
                {
                    IsDataUpdating = true;

                    var matchingParcel = CurrentOrder.Detail?.Parcel?.Parcels?.FirstOrDefault();

                    // Sends the edited sender to the service for the first parcel. Plz4 becomes
                    // the postcode, Additional becomes AddOn1 and CompanyAddition becomes AddOn2.
                    // The same mapping is used in EditCollection.
                    await PickAtHomeV2ServiceModel.UpdateSenderAddress(CurrentOrder.OrderKey ?? Guid.Empty, matchingParcel?.Identifier?.ParcelKey ?? Guid.Empty, new SenderAddress()
                    {
                        FirstName = msg.Firstname,
                        LastName = msg.Lastname,
                        OrganisationName = msg.CompanyName,
                        Address = new Address()
                        {
                            Street = msg.Street,
                            HouseNumber = msg.Housenumber,
                            City = msg.City,
                            Postcode = msg.Plz4,
                            AddOn1 = msg.Additional,
                            AddOn2 = msg.CompanyAddition
                        }
                    });

                    // Uses the default true to fetch the order again, so the sender comes back as
                    // the service stored it.
                    await LoadOrderAndCollection();
                }
                catch (IsolatedCircuitException)
                {
                }
                catch (Exception ex)
                {
                    NavigateToGeneralError(null, ex, label: "pah-update-sender-address-failed", caller: nameof(EditSender));
                }
                finally
                {
                    IsDataUpdating = false;
                }
            });
        }

        /// <summary>
        /// Uses the same address form and message type as EditSender, prefilled from the domicile.
        /// The reply replaces the domicile locally with an UNDEFINED salutation, and
        /// UpdateDataOnServiceModel then pushes it and rebuilds the screen.
        /// </summary>
        private async Task EditCollection()
        {
            var sender = CurrentOrder.Domicile;

            await OpenModal("mcs", new McsPageMessage(
                "parcel-sender-address",
                    new McsParcelSenderViewModel.McsParcelSenderMessage
                    (
                        allowCompanyWithPersonName: true,
                        TranslationService.Translate("McsParcelCollectionPageTitle"),
                        sender?.FirstName,
                        sender?.LastName,
                        sender?.OrganisationName,
                        sender?.Address?.AddOn2,
                        sender?.Address?.AddOn1,
                        sender?.Address?.Postcode,
                        sender?.Address?.City,
                        sender?.Address?.Street,
                        sender?.Address?.HouseNumber
                    )
            ));

            // This unregister also drops any pending EditSender handler, because both use the same
            // message type for this recipient.
            MessengerService.Unregister<McsParcelSenderViewModel.McsParcelSenderMessage>(this);
            MessengerService.Register<McsParcelSenderViewModel.McsParcelSenderMessage>(this, async (r, msg) =>
            {
                MessengerService.Unregister<McsParcelSenderViewModel.McsParcelSenderMessage>(this);

                CurrentOrder.Domicile = new DomicileAddress
                {
                    Salutation = SalutationType.UNDEFINED,
                    FirstName = msg.Firstname,
                    LastName = msg.Lastname,
                    OrganisationName = msg.CompanyName,
                    Address = new Address
                    {
                        Street = msg.Street,
                        HouseNumber = msg.Housenumber,
                        City = msg.City,
                        Postcode = msg.Plz4,
                        AddOn1 = msg.Additional,
                        AddOn2 = msg.CompanyAddition
                    }
                };

                await UpdateDataOnServiceModel();
            });
        }

        /// <summary>
        /// Builds the place picker from the instructions. When an IN_APARTMENT_FEE service exists,
        /// an INAPTORHOUSE place made from it is added just long enough to create its option and
        /// then removed, so CurrentInstructions.Places ends as loaded.
        /// </summary>
        private async Task ChooseLocation()
        {
            if (CurrentInstructions?.Places != null)
            {
                var popupViewModel = new PopupOptionPickerViewModel(ServiceProvider)
                {
                    SelectedValue = SelectedColletionLocation
                };

                var inAptOrHoousePriceService = CurrentInstructions.AdditionalServices?.FirstOrDefault(service => service.Type.Equals(PricingOptionType.IN_APARTMENT_FEE));

                if (inAptOrHoousePriceService != null)
                {
                    CurrentInstructions.Places.Add(new CollectionPlace()
                    {
                        Name = PlaceType.INAPTORHOUSE,
                        Description = inAptOrHoousePriceService.Description,
                        Price = inAptOrHoousePriceService.Price
                    });
                }

                foreach (var place in CurrentInstructions.Places)
                {
                    // A place with a positive price shows the translated cost label followed by
                    // the CHF amount. A null or zero price shows no cost line.
                    if (place.Price > 0)
                    {
                        popupViewModel.AddOrUpdateOptionItem(GetTextForCurrentLanguage(place.Description), TranslationService.Translate("McsCost") + " " + CurrencyStringUtility.GetCurrencyString(place.Price, "CHF"), value: place.Name);
                    }
                    else
                    {
                        popupViewModel.AddOrUpdateOptionItem(GetTextForCurrentLanguage(place.Description), null, value: place.Name);
                    }
                }

                var inAptOrHoousePlace = CurrentInstructions.Places.FirstOrDefault(service => service.Name.Equals(PlaceType.INAPTORHOUSE));

                if (inAptOrHoousePriceService != null && inAptOrHoousePlace != null)
                {
                    CurrentInstructions.Places.Remove(inAptOrHoousePlace);
                }

                var popup = new PopupMessage(
                    pageKey: "OptionPicker",
                    title: "",
                    showCloseButton: false,
                    closeOnBackground: false,
                    action: null,
                    parameter: null
                    )
                {
                    Parameter = popupViewModel,
                    ShowCloseButton = false,
                    CloseOnBackgroundTap = true,
                    CornerRadius = 0,
                    HasPadding = false
                };

                await _popupService.DisplayPopup(popup);

                // Attaches the handler that both the place popup and the size popup use. It
                // detaches itself after the first popup closes.
                _popupService.OnPopupPopped += _popupService_OnPopupPopped;
            }
        }

        /// <summary>
        /// Offers the three fixed sizes, with the current one preselected. The flag set here is
        /// cleared by the popped handler.
        /// </summary>
        private async Task ChooseSize()
        {
            if (!_isSizeOptionsOpen)
            {
                _isSizeOptionsOpen = true;

                var popupViewModel = new PopupOptionPickerViewModel(ServiceProvider)
                {
                    SelectedValue = SelectedSize
                };

                popupViewModel.AddOrUpdateOptionItem(TranslationService.Translate("McsPickAtHomeOrderParcelSizeSmall"), TranslationService.Translate("McsPickAtHomeOrderParcelSizeSmallDimensions"), value: ParcelSizeType.SMALL);
                popupViewModel.AddOrUpdateOptionItem(TranslationService.Translate("McsPickAtHomeOrderParcelSizeMedium"), TranslationService.Translate("McsPickAtHomeOrderParcelSizeMediumDimensions"), value: ParcelSizeType.MEDIUM);
                popupViewModel.AddOrUpdateOptionItem(TranslationService.Translate("McsPickAtHomeOrderParcelSizeLarge"), TranslationService.Translate("McsPickAtHomeOrderParcelSizeLargeDimensions"), value: ParcelSizeType.LARGE);

                var popup = new PopupMessage(
                    pageKey: "OptionPicker",
                    title: "",
                    showCloseButton: false,
                    closeOnBackground: false,
                    action: null,
                    parameter: null
                    )
                {
                    Parameter = popupViewModel,
                    ShowCloseButton = false,
                    CloseOnBackgroundTap = true,
                    CornerRadius = 0,
                    HasPadding = false
                };

                await _popupService.DisplayPopup(popup);

                _popupService.OnPopupPopped += _popupService_OnPopupPopped;
            }
        }

        /// <summary>
        /// Tells the two pickers apart by the result's type: a PlaceType updates the location and a
        /// ParcelSizeType updates the size. Any other result, such as a dismissed popup, changes
        /// neither value but still clears the size-open flag and detaches the handler.
        /// </summary>
        private void _popupService_OnPopupPopped(object sender, object e)
        {
            if (e is PlaceType selectedPlace)
            {
                this.SelectedColletionLocation = selectedPlace;
            }

            if (e is ParcelSizeType selectedSize)
            {
                this.SelectedSize = selectedSize;
            }

            _isSizeOptionsOpen = false;

            _popupService.OnPopupPopped -= _popupService_OnPopupPopped;
        }

        /// <summary>
        /// Builds the date text only when both date and time window are set, and otherwise shows
        /// the empty-data text. It then writes the date to the order and picks the time window.
        /// FORENOON wins when it's offered. Otherwise the first offered window is used, or the enum
        /// default when there are none. For example, windows [AFTERNOON, FORENOON] give FORENOON,
        /// and [AFTERNOON] gives AFTERNOON.
        /// </summary>
        private void UpdateDate(bool validate = true)
        {
            DateDescription = SelectedCollectionDate.HasValue && SelectedCollectionTime.HasValue
                ? $"{SelectedCollectionDate?.ToString("dddd, dd. MMMM yyyy")}{Environment.NewLine}{TranslationService.Translate("PickAtHomeOrderCollectionTime" + SelectedCollectionTime?.ToString().FirstCharToUpper())}"
                : TranslationService.Translate("PickAtHomeOrderEmptyData");

            CurrentOrder.Collection ??= new CollectionInformation();

            CurrentOrder.Collection.Date = SelectedCollectionDate;
            CurrentOrder.Collection.TimeWindow =
                CurrentInstructions?.TimeWindows?.Any(timeWindow => TimeWindowType.FORENOON.Equals(timeWindow.Name)) == true
                    ? TimeWindowType.FORENOON
                    : (CurrentInstructions?.TimeWindows?.FirstOrDefault()?.Name).GetValueOrDefault();

            SelectedCollectionTime = CurrentOrder.Collection.TimeWindow;

            // A positive price for the chosen window puts a basket item under the key
            // "SelectedCollectionTime". A free or unknown window removes that item.
            var timeWindow = CurrentInstructions?.TimeWindows?.FirstOrDefault((timeWindow) => timeWindow.Name.Equals(CurrentOrder.Collection.TimeWindow));
            if (timeWindow != null && timeWindow.Price > 0)
            {
                PaymentBasketViewModel?.AddOrUpdateBasketItem(GetTextForCurrentLanguage(timeWindow?.Description), timeWindow.Price.GetValueOrDefault(), "SelectedCollectionTime", true);
            }
            else
            {
                PaymentBasketViewModel?.RemoveBasketItem("SelectedCollectionTime");
            }

            if (validate)
            {
                Validate();
            }
        }

        /// <summary>
        /// Sets the place title from the selected place, writes it into the order and keeps the
        /// place's basket item (key "SelectedColletionLocation") in line with its price. With no
        /// place selected, only the choose-location title is set.
        /// </summary>
        private void UpdateLocation(bool validate = true)
        {
            if (SelectedColletionLocation != null)
            { 
                LocationTitle = TranslationService.Translate("PickAtHomeOrderLocationDescription" + SelectedColletionLocation?.ToString().FirstCharToUpper());
                ShowFloorEntry = PlaceType.INAPTORHOUSE.Equals(SelectedColletionLocation);

                CurrentOrder.Collection ??= new CollectionInformation();
                CurrentOrder.Collection.Place = SelectedColletionLocation.Value;

                if (ShowFloorEntry)
                {
                    var inAptOrHoousePriceService = CurrentInstructions?.AdditionalServices?.FirstOrDefault(service => service.Type.Equals(PricingOptionType.IN_APARTMENT_FEE));

                    // Choosing INAPTORHOUSE clears the order's floor. The typed floor goes back in
                    // when Pay calls UpdateDataOnModel.
                    CurrentOrder.Collection.Floor = string.Empty;

                    // The in-apartment fee is billed from the IN_APARTMENT_FEE service only when
                    // that service exists with a positive price.
                    if (inAptOrHoousePriceService != null 
                    && inAptOrHoousePriceService.Price > 0)
                    {
                        PaymentBasketViewModel?.AddOrUpdateBasketItem(GetTextForCurrentLanguage(inAptOrHoousePriceService?.Description), inAptOrHoousePriceService.Price.GetValueOrDefault(), "SelectedColletionLocation", true);
                    }
                    else
                    {
                        PaymentBasketViewModel?.RemoveBasketItem("SelectedColletionLocation");
                    }
                }
                else
                {
                    // Other places are billed at their own price from the instructions. For
                    // example, a place priced 0 removes the location basket item.
                    var place = CurrentInstructions?.Places?.FirstOrDefault((place) => place.Name.Equals(SelectedColletionLocation));
                    if (place != null && place.Price > 0)
                    {
                        PaymentBasketViewModel?.AddOrUpdateBasketItem(GetTextForCurrentLanguage(place?.Description), place.Price.GetValueOrDefault(), "SelectedColletionLocation", true);
                    }
                    else
                    {
                        PaymentBasketViewModel?.RemoveBasketItem("SelectedColletionLocation");
                    }
                }
            }
            else
            {
                LocationTitle = TranslationService.Translate("McsPickAtHomeOrderChooseCollectionLocation");
            }

            if (validate)
            {
                Validate();
            }
        }

        /// <summary>
        /// Maps the size to its title, with choose-size for null, and copies it onto the first
        /// parcel when that parcel has physical properties.
        /// </summary>
        private void UpdateSize(bool validate = true)
        {
            switch (SelectedSize)
            {
                case ParcelSizeType.SMALL:
                    SizeTitle = TranslationService.Translate("McsPickAtHomeOrderParcelSizeSmall");
                    break;
                case ParcelSizeType.MEDIUM:
                    SizeTitle = TranslationService.Translate("McsPickAtHomeOrderParcelSizeMedium");
                    break;
                case ParcelSizeType.LARGE:
                    SizeTitle = TranslationService.Translate("McsPickAtHomeOrderParcelSizeLarge");
                    break;
                default:
                    SizeTitle = TranslationService.Translate("McsPickAtHomeOrderChooseSize");
                    break;
            }

            var matchingProduct = CurrentOrder.Detail?.Parcel?.Parcels?.FirstOrDefault();

            if (matchingProduct?.PhysicalProperties != null)
            {
                matchingProduct.PhysicalProperties.Size = SelectedSize;
            }

            if (validate)
            {
                Validate();
            }
        }

        private async Task OpenSizeInfo()
        {
            var popup = new InfoPopupViewModel(ServiceProvider)
            {
                InfoText = TranslationService.Translate("McsPickAtHomeOrderSizeInfoDescription")
            };

            await _popupService.DisplayPopup(new PopupMessage(
                pageKey: "InfoPopup",
                title: TranslationService.Translate("McsPickAtHomeOrderSizeInfoTitle"),
                showCloseButton: true,
                closeOnBackground: true,
                action: null,
                parameter: popup,
                cornerRadius: null
            ));
        }

        /// <summary>
        /// Every condition must hold: date, both address flags, time window, place, size, a valid
        /// email, the terms ticked and slots available. INAPTORHOUSE also needs non-empty floor
        /// text. For example, a complete form with INAPTORHOUSE and an empty floor makes
        /// IsInputValid false, and PayCommand stays disabled.
        /// </summary>
        private void Validate()
        {
            var isEmailInputValid = EmailValidator.Validate(Email).IsValid;

            var isValid = SelectedCollectionDate is not null
                        && CollectionAddressValidAndComplete
                        && SenderAddressValidAndComplete
                        && SelectedCollectionTime is not null
                        && SelectedColletionLocation is not null
                        && SelectedSize is not null
                        && isEmailInputValid
                        && TermsOfServiceViewModel?.IsTermsOfServiceChecked == true
                        && HasCollectionSlotsAvailable;

            IsInputValid = isValid;

            if (IsInputValid)
            {
                if (PlaceType.INAPTORHOUSE.Equals(SelectedColletionLocation))
                {
                    IsInputValid = !string.IsNullOrEmpty(FloorOrAppartmentNumber);
                }
            }
        }

        /// <summary>
        /// Saves defaults, copies the inputs into the order, sends the order and approves it. A
        /// positive basket total with a payment URL goes to the web view. Otherwise the
        /// confirmation opens at once. IsPayingBusy is cleared once NavigateTo returns, before the
        /// payment result arrives.
        /// </summary>
        private async Task Pay()
        {
            try
            {
                IsPayingBusy = true;

                await UpdateSettings();
                UpdateDataOnModel();

                await PickAtHomeV2ServiceModel.UpdateOrder(CurrentOrder);

                var approval = await PickAtHomeV2ServiceModel.ApproveOrder(CurrentOrder.OrderKey ?? Guid.Empty);

                // Paying online needs both a positive total and a non-empty payment URL. If either
                // is missing, the confirmation opens directly.
                if (PaymentBasketViewModel?.ItemsTotalPrice > 0 && !string.IsNullOrEmpty(approval.PaymentUrl))
                {
                    MessengerService.Unregister<BillingOnlineMessage>(this);

                    // Only billing messages for the "pickathome" service are handled. The first
                    // one unregisters the handler. SUCCESS opens the confirmation and DECLINED
                    // shows the general error. Any other state ends without further action.
                    MessengerService.Register<BillingOnlineMessage>(this, async (r, msg) =>
                    {
                        if(msg.Service?.Equals("pickathome") == true)
                        {
                            MessengerService.Unregister<BillingOnlineMessage>(this);

                            if (EBillingOnlineState.SUCCESS.Equals(msg.State))
                            {
                                await PaymentSuccess();
                            }
                            else if (EBillingOnlineState.DECLINED.Equals(msg.State))
                            {
                                NavigateToGeneralError(label: "pah-payment-declined", caller: nameof(Pay));
                            }
                        }
                    });
                    
    
                    // The handler is registered before navigating so that the billing result from
                    // the web view is caught.
                    await NavigateTo("webview", new WebViewPageParameters
                    {
                        Url = approval.PaymentUrl,
                    });
     
                }
                else
                {                        
                    await PaymentSuccess();
                }
            }
            catch (IsolatedCircuitException)
            {
            }
            catch (Exception ex)
            {
                NavigateToGeneralError(null, ex, label: "pay-payment-failed", caller: nameof(Pay));
            }
            finally
            {
                IsPayingBusy = false;
            }
        }

        private async Task PaymentSuccess()
        {
            // Passes the order and basket to the confirmation modal.
            await OpenModal("pah", new PickAtHomePageMessage("confirmation", new PickAtHomeSuccessMessage(CurrentOrder, PaymentBasketViewModel)));
        }

        /// <summary>
        /// Picks the English, French or Italian text from the app's two-letter culture. Every other
        /// language uses the German text, and a null text gives null.
        /// </summary>
        private string GetTextForCurrentLanguage(InternationalizedText text)
        {
            return CurrentAppContext.CurrentCulture.TwoLetterISOLanguageName switch
            {
                "en" => text?.En,
                "fr" => text?.Fr,
                "it" => text?.It,
                _ => text?.De,
            };
        }
    }
}
