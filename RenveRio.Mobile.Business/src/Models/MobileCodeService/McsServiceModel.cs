/*
 * Holds the state of one mobile code order and wraps three APIs: the mobile code service for
 * bought codes and label downloads, the WebStamp API for letters and the AVGK API for parcels. The
 * parcel order is built up through GetOrderProduct, which keeps the order's product and its
 * selected additional services in step with CurrentProduct. CreateParcelOrder adds up the prices
 * before it sends the order. Defaults for the next order are written to and read from the barrel
 * and the settings service. API calls go through Execute, which reports unexpected exceptions and
 * rethrows them.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using MonkeyCache;
using MonkeyCache.FileStore;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Services.AVGK;
using RenveRio.Mobile.Business.Services.AVGK.Dto;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Services.Mcs;
using RenveRio.Mobile.Business.Services.Mcs.Dto;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using RenveRio.Mobile.Business.Services.WebStamp;
using EUserType = RenveRio.Mobile.Business.Services.AVGK.Dto.Enum.EUserType;
using AdditionalService = RenveRio.Mobile.Business.Services.AVGK.Dto.AdditionalService;
using PaymentMethod = RenveRio.Mobile.Business.Services.AVGK.Dto.PaymentMethod;
using Product = RenveRio.Mobile.Business.Services.AVGK.Dto.Product;
using SenderAddress = RenveRio.Mobile.Business.Services.AVGK.Dto.SenderAddress;
using IdentifierType = RenveRio.Mobile.Business.Services.AVGK.Dto.Enum.IdentifierType;
using WebStampUserType = RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum.EUserType;
using WebStampProduct = RenveRio.Mobile.Business.Services.WebStamp.Dto.Product;
using WebStampPayMethod = RenveRio.Mobile.Business.Services.WebStamp.Dto.PaymentMethod;
using WebStampOrder = RenveRio.Mobile.Business.Services.WebStamp.Dto.Order;
using WebStampOrderResponse = RenveRio.Mobile.Business.Services.WebStamp.Dto.OrderResponse;

namespace RenveRio.Mobile.Business.Models.MobileCodeService
{
    /// <summary>
    /// Mobile code service: letters are bought as digital stamps (WebStamp), parcels as parcel
    /// labels (label generation), and the codes bought are listed by the mobile code service. The
    /// order being put together is kept in the Current properties until <see cref="ResetModel"/>.
    /// Product lists and user types are cached for the times the remote config sets.
    /// </summary>
    public class McsServiceModel : BaseServiceModel, IMcsServiceModel
    {
        /// <summary>
        /// Barrel key of the sender saved by UpdateSettings; this entry is kept in the barrel
        /// directly, outside the AppCache instances.
        /// </summary>
        private const string DefaultSenderAddressKey = "MCS_DEFAULT_SENDER_ADDRESS";

        private readonly IMCSServiceApi _mcsServiceApi;
        private readonly IAVGKServiceApi _avgkServiceApi;
        private readonly IWebStampServiceApi _webStampServiceApi;
        private readonly IRemoteConfig _remoteConfig;
        private readonly ISettingsService _settingsService;
        private readonly ILogger<McsServiceModel> _logger;
        private readonly IBarrel _barrel;
        private readonly ICache<IList<Product>> _parcelProductsCache;
        private readonly ICache<IList<WebStampProduct>> _letterProductsCache;
        private readonly ICache<AvgkUserType> _parcelUserTypeCache;
        private readonly ICache<Services.WebStamp.Dto.WebStampUserType> _letterUserTypeCache;

        /// <summary>
        /// CurrentProduct is the product the user picked; CurrentParcelOrder.Product is the order's
        /// own copy, which GetOrderProduct rebuilds from it.
        /// </summary>
        public Product CurrentProduct { get; set; }
        public CollectionInformationResponse CurrentCollectionInformation { get; set; }
        public Order CurrentParcelOrder { get; set; }
        public WebStampOrder CurrentLetterOrder { get; set; }
        public EMcsInteractiontype InteractionType { get; set; }

        public McsServiceModel(IServiceProvider serviceProvider) : this(serviceProvider, null)
        {
        }

        public McsServiceModel(IServiceProvider serviceProvider, IBarrel? barrel) : base(serviceProvider)
        {
            _mcsServiceApi = serviceProvider.GetRequiredService<IMCSServiceApi>();
            _avgkServiceApi = serviceProvider.GetRequiredService<IAVGKServiceApi>();
            _webStampServiceApi = serviceProvider.GetRequiredService<IWebStampServiceApi>();
            _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
            _settingsService = serviceProvider.GetRequiredService<ISettingsService>();
            _logger = serviceProvider.GetRequiredService<ILogger<McsServiceModel>>();
            // Without an injected barrel the shared Barrel.Current is used, and the four caches
            // and the saved sender all use it.
            _barrel = barrel ?? Barrel.Current;

            // The lock flag is read once here, so a later change in the remote config does not
            // reach these caches.
            var isCacheLockEnabled = _remoteConfig.GetAppConfig().IsCacheLockEnabled;
            _parcelProductsCache = new AppCache<IList<Product>>(CacheType.McsAvgkProducts, isCacheLockEnabled, _barrel);
            _letterProductsCache = new AppCache<IList<WebStampProduct>>(CacheType.McsWebStampProducts, isCacheLockEnabled, _barrel);
            _parcelUserTypeCache = new AppCache<AvgkUserType>(CacheType.McsAvgkUserType, isCacheLockEnabled, _barrel);
            _letterUserTypeCache = new AppCache<Services.WebStamp.Dto.WebStampUserType>(CacheType.McsWebStampUserType, isCacheLockEnabled, _barrel);
        }

        /// <summary>
        /// Ends the current order. The interaction type stays, as it names the flow the user is in.
        /// </summary>
        public Task ResetModel()
        {
            CurrentProduct = null;
            CurrentCollectionInformation = null;
            CurrentParcelOrder = null;
            CurrentLetterOrder = null;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Selects an additional service for the parcel order; a service of the same type is
        /// replaced.
        /// </summary>
        public void AddAdditionalServiceToCurrentOrder(AdditionalService service)
        {
            if (service is null)
            {
                return;
            }

            // GetOrderProduct creates the order and its product if needed, so a service can be
            // added before any order exists.
            var services = GetOrderProduct().AdditionalServices;
            // Removing by identifier type keeps at most one service per type; a service without an
            // identifier type also removes every other service without one, because null matches
            // null.
            RemoveServiceOfType(services, service.Identifier?.Type);
            services.Add(service);
        }

        public void RemoveAdditionalServiceFromCurrentOrder(AdditionalService service)
        {
            // Unlike adding, this does not create an order; with no order product there is nothing
            // to remove.
            if (service is null || CurrentParcelOrder?.Product?.AdditionalServices is not { } services)
            {
                return;
            }

            RemoveServiceOfType(services, service.Identifier?.Type);
        }

        /// <summary>
        /// Forwards to the full overload with no handover code, mailpiece id or include filter.
        /// </summary>
        public Task<IEnumerable<MailpieceData>> GetMailPieces(int? pageSize = null, int? pageNumber = null, ValidityStatus? validityStatus = null,
            Filter? filterNotIn = null, CancellationToken? cancellationToken = null) =>
            GetMailPieces(pageSize, pageNumber, null, null, validityStatus, null, filterNotIn, cancellationToken);

        public async Task<IEnumerable<MailpieceData>> GetMailPieces(int? pageSize = null, int? pageNumber = null, string handoverCode = null,
            string mailpieceId = null, ValidityStatus? validityStatus = null, Filter? filterIn = null, Filter? filterNotIn = null,
            CancellationToken? cancellationToken = null)
        {
            var mailpieces = await Execute(() => _mcsServiceApi.GetMailpieces(pageSize, pageNumber, handoverCode, mailpieceId, validityStatus, filterIn, filterNotIn, cancellationToken));
            // A null response gives an empty sequence.
            return mailpieces ?? [];
        }

        public async Task<byte[]> DownloadLabel(string handoverCode, DocumentType documentType, LayoutType layout, FileFormatType fileFormatType)
        {
            CheckParameter(nameof(handoverCode), handoverCode);
            var content = await Execute(() => _mcsServiceApi.Download(handoverCode, documentType, layout, fileFormatType));
            return await content.ReadAsByteArrayAsync();
        }

        public async Task<WebStampUserType> GetLetterUserType()
        {
            // The cache lifetime is read from the remote config on each call; within it the cached
            // user type is returned without a request.
            var userType = await Execute(() => _letterUserTypeCache.GetOrFetchObjectAsync(
                () => _webStampServiceApi.GetUserType(),
                cacheExpirationInMinutes: _remoteConfig.GetAppConfig().McsUserTypeCacheTimeMinutes));
            return userType.UserType;
        }

        /// <summary>
        /// Products are cached for McsProductsCacheTimeMinutes; the payment methods below are
        /// fetched on every call.
        /// </summary>
        public Task<IList<WebStampProduct>> GetAvailableLetterProducts() =>
            Execute(() => _letterProductsCache.GetOrFetchObjectAsync(
                () => _webStampServiceApi.GetAvailableProducts(),
                cacheExpirationInMinutes: _remoteConfig.GetAppConfig().McsProductsCacheTimeMinutes));

        public Task<IList<WebStampPayMethod>> GetAvailableLetterPaymentMethods() =>
            Execute(() => _webStampServiceApi.GetAvailablePaymentMethods());

        public Task<WebStampOrderResponse> CreateLetterOrder()
        {
            // The caller must have set the letter order; it is sent as it is, with no price
            // calculation like the parcel order has.
            CheckParameter(nameof(CurrentLetterOrder), CurrentLetterOrder);
            return Execute(() => _webStampServiceApi.CreateOrder(CurrentLetterOrder));
        }

        public async Task<EUserType> GetParcelUserType()
        {
            // Same caching as the letter user type, in the parcel user type cache.
            var userType = await Execute(() => _parcelUserTypeCache.GetOrFetchObjectAsync(
                () => _avgkServiceApi.GetUserType(),
                cacheExpirationInMinutes: _remoteConfig.GetAppConfig().McsUserTypeCacheTimeMinutes));
            return userType.UserType;
        }

        public Task<CollectionInformationResponse> CollectionRequest(Collection collection)
        {
            CheckParameter(nameof(collection), collection);
            return Execute(() => _avgkServiceApi.CollectionRequest(collection));
        }

        public Task<IList<Product>> GetAvailableParcelProducts() =>
            Execute(() => _parcelProductsCache.GetOrFetchObjectAsync(
                () => _avgkServiceApi.GetAvailableProducts(),
                cacheExpirationInMinutes: _remoteConfig.GetAppConfig().McsProductsCacheTimeMinutes));

        public Task<IList<PaymentMethod>> GetAvailableParcelPaymentMethods() =>
            Execute(() => _avgkServiceApi.GetAvailablePaymentMethods());

        /// <summary>
        /// Sends the current parcel order for the current product with the selected additional
        /// services; the total is the product price plus the service prices.
        /// </summary>
        public Task<OrderResponse> CreateParcelOrder()
        {
            CheckParameter(nameof(CurrentParcelOrder), CurrentParcelOrder);
            // Calling GetOrderProduct first brings the order product in line with CurrentProduct
            // before the prices are read.
            var product = GetOrderProduct();
            // Example: a product price of 10.50 with services priced 2.00 and null gives 12.50; a
            // missing price counts as zero, and the total is written into the order before it is
            // sent.
            CurrentParcelOrder.TotalPriceIncVat = (product.PriceIncVat ?? decimal.Zero)
                + product.AdditionalServices.Sum(service => service.PriceIncVat ?? decimal.Zero);

            return Execute(() => _avgkServiceApi.CreateOrder(CurrentParcelOrder));
        }

        public async Task<byte[]> PrintLabelAsByteArray(string orderId)
        {
            CheckParameter(nameof(orderId), orderId);
            var content = await Execute(() => _avgkServiceApi.GetPdfForOrder(orderId));
            return await content.ReadAsByteArrayAsync();
        }

        /// <summary>
        /// Remembers the sender and the payment type of an order as defaults for the next one.
        /// </summary>
        public async Task UpdateSettings(Order order)
        {
            if (order is null)
            {
                return;
            }

            if (order.SenderAddress is not null)
            {
                // Any existing entry is emptied before the new address is added under the same
                // key.
                if (_barrel.Exists(DefaultSenderAddressKey))
                {
                    _barrel.Empty(DefaultSenderAddressKey);
                }

                _barrel.Add(DefaultSenderAddressKey, order.SenderAddress, TimeSpan.MaxValue);
            }

            // The payment type is stored by its enum name, which GetDefaultOrder parses back with
            // Enum.TryParse.
            if (order.PaymentType is { } paymentType)
            {
                await _settingsService.SetLastSelectedPaymentMethod(paymentType.ToString());
            }
        }

        /// <summary>
        /// A new parcel order: the sender saved with the last order, else the signed-in user's own
        /// address, and the payment type used last.
        /// </summary>
        public async Task<Order> GetDefaultOrder()
        {
            // A saved sender takes priority over the profile; the profile is asked only when
            // nothing is saved or the saved entry cannot be read.
            var senderAddress = LoadSavedSenderAddress() ?? await GetSenderAddressFromProfile();
            var lastPaymentMethod = await _settingsService.GetLastSelectedPaymentMethod();

            // A missing or unparsable stored name leaves PaymentType null.
            return new Order
            {
                SenderAddress = senderAddress,
                PaymentType = Enum.TryParse<PaymentType>(lastPaymentMethod, out var paymentType) ? paymentType : null,
            };
        }

        /// <summary>
        /// A pickup at the sender's address, with the floor, place and e-mail saved from the last
        /// pickup, else the user's e-mail. Without a sender the default order's sender is taken;
        /// without any address the collection address stays empty.
        /// </summary>
        public async Task<PickAtHome> GetDefaultPickAtHome(SenderAddress senderAddress = null)
        {
            senderAddress ??= (await GetDefaultOrder()).SenderAddress;
            var userProfile = await KlpUserService.CurrentUserInfo();

            string floor = null;
            string additionalInformation = null;
            string email = null;
            // The values are read in turn: if one read throws, the values read before it are kept
            // and the rest stay null, e.g. a failing e-mail read keeps floor and place and falls
            // back to the profile e-mail.
            try
            {
                floor = await _settingsService.GetPickAtHomeV2DefaultFloor();
                additionalInformation = await _settingsService.GetPickAtHomeV2AdditionalInformation();
                email = await _settingsService.GetPickAtHomeV2DefaultEmailAddress();
            }
            catch (Exception e)
            {
                _logger.LogWarning(e, "Pickup defaults could not be read");
            }

            return new PickAtHome
            {
                CollectionAddress = senderAddress is null ? null : new CollectionAddress(senderAddress),
                FloorOrAppartmentNumber = floor,
                CollectionLocationAdditionalInformation = additionalInformation,
                EMail = string.IsNullOrEmpty(email) ? userProfile?.Email : email,
                CollectAtSenderAddress = true,
            };
        }

        /// <summary>
        /// The product of the parcel order, kept in step with <see cref="CurrentProduct"/>: when the
        /// user picks another product, the services already selected stay selected as far as the new
        /// product offers them, at its prices.
        /// </summary>
        private Product GetOrderProduct()
        {
            CurrentParcelOrder ??= new Order();
            var orderProduct = CurrentParcelOrder.Product;
            // The selected services are taken from the current order product before it is
            // replaced, so the selection can carry over.
            var selected = orderProduct?.AdditionalServices ?? new List<AdditionalService>();

            // The product is rebuilt when the order has none yet, or when CurrentProduct differs
            // by IsSameProduct; with CurrentProduct null, an existing order product is kept.
            if (orderProduct is null || (CurrentProduct is not null && !IsSameProduct(orderProduct, CurrentProduct)))
            {
                // Example: the order holds product P with services of types A and B, and the user
                // picks Q, which offers B and C. The rebuilt product copies Q's fields and holds
                // only Q's own B service at Q's price; A is dropped and C is not added. The new
                // list is separate from Q's offered list, so later adds and removals leave
                // CurrentProduct unchanged.
                var baseProduct = CurrentProduct ?? orderProduct ?? new Product();
                var offered = baseProduct.AdditionalServices ?? new List<AdditionalService>();
                CurrentParcelOrder.Product = new Product
                {
                    DisplayName = baseProduct.DisplayName,
                    PriceIncVat = baseProduct.PriceIncVat,
                    ShippingInformation = baseProduct.ShippingInformation,
                    MinimumWeight = baseProduct.MinimumWeight,
                    MaximumWeight = baseProduct.MaximumWeight,
                    Identifier = baseProduct.Identifier,
                    AdditionalServices = selected
                        .Select(service => offered.FirstOrDefault(o => o.Identifier?.Type == service.Identifier?.Type))
                        .Where(service => service is not null)
                        .ToList(),
                };
            }

            // An order product set from outside may have no list; the callers add to it and sum
            // over it without a null check.
            CurrentParcelOrder.Product.AdditionalServices ??= new List<AdditionalService>();
            return CurrentParcelOrder.Product;
        }

        /// <summary>
        /// Products count as the same when identifier type and both weight limits match; name and
        /// price are not compared.
        /// </summary>
        private static bool IsSameProduct(Product a, Product b) =>
            a.Identifier?.Type == b.Identifier?.Type && a.MaximumWeight == b.MaximumWeight && a.MinimumWeight == b.MinimumWeight;

        private static void RemoveServiceOfType(IList<AdditionalService> services, IdentifierType? type)
        {
            // The matches are copied with ToList first, because removing from the list while
            // enumerating it would throw.
            foreach (var existing in services.Where(s => s.Identifier?.Type == type).ToList())
            {
                services.Remove(existing);
            }
        }

        private SenderAddress LoadSavedSenderAddress()
        {
            try
            {
                // A read failure counts as no saved sender, so GetDefaultOrder falls back to the
                // profile.
                return _barrel.Exists(DefaultSenderAddressKey) ? _barrel.Get<SenderAddress>(DefaultSenderAddressKey) : null;
            }
            catch (Exception e)
            {
                _logger.LogWarning(e, "Saved sender address could not be read");
                return null;
            }
        }

        private async Task<SenderAddress> GetSenderAddressFromProfile()
        {
            var userProfile = await KlpUserService.CurrentUserInfo();
            // Without a profile address the result is null, and GetDefaultPickAtHome then leaves
            // the collection address empty.
            if (userProfile?.Address is null)
            {
                return null;
            }

            // Only name, street, house number, postcode and city come from the profile; the other
            // sender fields stay unset.
            return new SenderAddress
            {
                FirstName = userProfile.GivenName,
                LastName = userProfile.FamilyName,
                Street = userProfile.Address.StreetName,
                HouseNumber = userProfile.Address.HouseNumber,
                Postcode4 = userProfile.Address.PostalCode.ToString(),
                City = userProfile.Address.Locality,
            };
        }

        /// <summary>
        /// Circuit-breaker isolation and cancellation pass through without a report; any other
        /// exception is reported to ExtendedTracker and rethrown with its stack trace.
        /// </summary>
        private async Task<T> Execute<T>(Func<Task<T>> apiCall)
        {
            try
            {
                return await apiCall();
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }
    }
}
