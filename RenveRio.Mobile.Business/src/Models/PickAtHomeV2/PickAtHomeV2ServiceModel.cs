/*
 * Builds a pre-filled pick-at-home order and passes order, parcel, address and instruction
 * requests to the V2 remote API. GetDefaultOrderContent is the only method with real logic. It
 * reads saved defaults from settings and rates the saved domicile, saved sender and profile
 * addresses, either through the address checker or with a local completeness test. It then decides
 * which address fills each slot of the order. Almost every other public method follows one
 * pattern: log the call, validate its arguments through the base class, await the matching API
 * call, and rethrow any failure, reporting all of them except isolated circuit-breaker exceptions
 * to ExtendedTracker. The instance holds only the injected services and one feature flag captured
 * in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.DependencyInjection;
using Refit;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Exceptions;
using RenveRio.Mobile.Business.Models.AddressChecker;
using RenveRio.Mobile.Business.Models.Base;
using RenveRio.Mobile.Business.Services.Authentication.Dto;
using RenveRio.Mobile.Business.Services.PickAtHome.V2;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;
using RenveRio.Mobile.Business.Services.PickAtHomeV2.Mapper;
using PostUserProfile = RenveRio.Mobile.Business.Services.Authentication.PostUserProfile;

namespace RenveRio.Mobile.Business.Models.PickAtHomeV2
{
    public class PickAtHomeV2ServiceModel : BaseServiceModel, IPickAtHomeV2ServiceModel
    {
        /// <summary>
        /// Client for the V2 service. Every remote call in this class goes through it, and its
        /// calls are the source of the ApiException, IsolatedCircuitException and other errors that
        /// each wrapper handles.
        /// </summary>
        private readonly Services.PickAtHome.V2.IPickAtHomeV2ServiceApi _pickAtHomeServiceApiV2;
        private readonly IAddressCheckerServiceModel _addressCheckerServiceModel;
        private readonly ICurrentAppContext _appContext;
        private readonly IRemoteConfig _remoteConfig;
        private readonly ISettingsService _settings;
        private readonly ILogger<PickAtHomeV2ServiceModel> _logger;
        /// <summary>
        /// Read once in the constructor and never reassigned, so a later change in remote config
        /// does not affect this instance. It selects either the address checker service or the
        /// local IsAddressComplete test in GetDefaultOrderContent.
        /// </summary>
        private readonly bool _addressCheckerEnabled;

        /// <summary>
        /// Resolves every dependency with GetRequiredService, so construction throws if any of them
        /// is not registered. The base class receives the same provider.
        /// </summary>
        public PickAtHomeV2ServiceModel(IServiceProvider serviceProvider) : base(serviceProvider)
        {
            _addressCheckerServiceModel = serviceProvider.GetRequiredService<IAddressCheckerServiceModel>();
            _pickAtHomeServiceApiV2 = serviceProvider.GetRequiredService<Services.PickAtHome.V2.IPickAtHomeV2ServiceApi>();
            _appContext = serviceProvider.GetRequiredService<ICurrentAppContext>();
            _settings = serviceProvider.GetRequiredService<ISettingsService>();
            _remoteConfig = serviceProvider.GetRequiredService<IRemoteConfig>();
            _logger = serviceProvider.GetRequiredService<ILogger<PickAtHomeV2ServiceModel>>();
            // GetAppConfig is called during construction, so remote config must already be
            // readable when this model is resolved.
            _addressCheckerEnabled = _remoteConfig.GetAppConfig().PickAtHomeAddressCheckerEnabled;
        }

        /// <summary>
        /// Does nothing and completes at once, because the class keeps no per-session state that
        /// could be reset.
        /// </summary>
        public async Task ResetModel()
        {
            await Task.CompletedTask;
        }

        /// <summary>
        /// Builds the OrderContent that a new order starts from, without calling the pick-at-home
        /// API. Saved settings supply the place, floor, note, contact email and candidate
        /// addresses. The user profile supplies names and a fallback address. The address statuses
        /// decide what fills Domicile and the sender of the single parcel, and mailpieceId is
        /// copied into that parcel unchanged.
        /// </summary>
        public async Task<OrderContent> GetDefaultOrderContent(string mailpieceId, PostUserProfile userProfile)
        {
            DomicileAddress defaultDomicileAddress = null;
            SenderAddress defaultSenderAddress = null;
            AddressCheckerStatus profileAddressCheckerStatus;
            AddressCheckerStatus defaultDomicileAddressCheckerStatus;
            AddressCheckerStatus defaultSenderAddressCheckerStatus;

            // Converts the profile address to the V2 Dto shape. If userProfile.Address is null,
            // the whole null-conditional chain yields null, so Postcode becomes null instead of
            // ToString throwing, and this address then fails the completeness test.
            var profileAddress = new Services.PickAtHome.V2.Dto.Address
            {
                Street = userProfile.Address?.StreetName,
                City = userProfile.Address?.Locality,
                Postcode = userProfile.Address?.PostalCode.ToString(),
                HouseNumber = userProfile.Address?.HouseNumber
            };

            // Values used when settings hold nothing or cannot be read: no saved addresses,
            // UNKNOWN place, and null floor, note and email.
            DomicileAddress? defaultDomicileAddressData = null;
            SenderAddress? defaultSenderAddressData = null;
            PlaceType defaultPlaceType = PlaceType.UNKNOWN;
            string defaultFloor = null;
            string defaultAdditionalInformation = null;
            string defaultDefaultEmail = null;

            // All six reads share one try block, so an exception on any read leaves that value and
            // every later one at its default. For example, if reading the sender address throws,
            // the saved domicile address is kept, but the place type, floor, note and email stay
            // UNKNOWN or null.
            try
            {
                defaultDomicileAddressData = await _settings.GetPickAtHomeV2DefaultDomicileAddress();
                defaultSenderAddressData = await _settings.GetPickAtHomeV2DefaultSenderAddress();
                defaultPlaceType = await _settings.GetPickAtHomeV2DefaultPlaceType();
                defaultFloor = await _settings.GetPickAtHomeV2DefaultFloor();
                defaultAdditionalInformation = await _settings.GetPickAtHomeV2AdditionalInformation();
                defaultDefaultEmail = await _settings.GetPickAtHomeV2DefaultEmailAddress();
            }
            catch (Exception e)
            {
                // The failure is only reported. The method continues with whatever was read before
                // the exception.
                ExtendedTracker.TrackException(e);
                // Silent error, no config exists
            }

            // Both branches assign all three statuses, which C# requires before they are compared
            // below. With the checker on, each address is checked in its own try block, so one
            // failing check does not affect the others. Any exception counts as NotFound.
            if (_addressCheckerEnabled)
            {
                try
                {
                    // profileAddressCheckerStatus is computed from the saved default domicile
                    // address. It is the status that lets that saved address become Domicile
                    // below.
                    profileAddressCheckerStatus = await _addressCheckerServiceModel.CheckAddress(
                        defaultDomicileAddressData?.Address?.Postcode, 
                        defaultDomicileAddressData?.Address?.City, 
                        defaultDomicileAddressData?.Address?.Street, 
                        defaultDomicileAddressData?.Address?.HouseNumber);
                }
                catch (Exception e)
                {
                    profileAddressCheckerStatus = AddressCheckerStatus.NotFound;
                }
                
                try
                {
                    // defaultDomicileAddressCheckerStatus is computed from the profile address. It
                    // gates both the profile-based Domicile and the profile-based Sender fallback.
                    defaultDomicileAddressCheckerStatus =
                        await _addressCheckerServiceModel.CheckAddress(profileAddress.Postcode, profileAddress.City, profileAddress.Street, profileAddress.HouseNumber);
                }
                catch (Exception e)
                {
                    defaultDomicileAddressCheckerStatus = AddressCheckerStatus.NotFound;
                }

                try
                {
                    // When no sender address is saved, only nulls reach CheckAddress. Its result,
                    // or NotFound if it throws, decides whether the saved sender is used.
                    defaultSenderAddressCheckerStatus =
                        await _addressCheckerServiceModel.CheckAddress(defaultSenderAddressData?.Address?.Postcode, defaultSenderAddressData?.Address?.City, defaultSenderAddressData?.Address?.Street, defaultSenderAddressData?.Address?.HouseNumber);
                }
                catch (Exception e)
                {
                    defaultSenderAddressCheckerStatus = AddressCheckerStatus.NotFound;
                }
            }
            else
            {
                // Without the checker, an address counts as Found when its street, postcode and
                // city are all non-empty; the house number is not required. Each status rates the
                // same address as in the checker branch.
                profileAddressCheckerStatus = IsAddressComplete(defaultDomicileAddressData?.Address) ? AddressCheckerStatus.Found : AddressCheckerStatus.NotFound;
                defaultDomicileAddressCheckerStatus = IsAddressComplete(profileAddress) ? AddressCheckerStatus.Found : AddressCheckerStatus.NotFound;
                defaultSenderAddressCheckerStatus = IsAddressComplete(defaultSenderAddressData?.Address) ? AddressCheckerStatus.Found : AddressCheckerStatus.NotFound;
            }
            
            // Fallback to default domicile address first
            if (AddressCheckerStatus.Found == profileAddressCheckerStatus)
            {
                // The saved domicile is used when its status is Found. Otherwise the profile
                // address is wrapped with the profile's email and names. If neither status is
                // Found, Domicile stays null.
                defaultDomicileAddress = defaultDomicileAddressData;
            }
            else if (AddressCheckerStatus.Found == defaultDomicileAddressCheckerStatus)
            {
                defaultDomicileAddress = new DomicileAddress()
                {
                    Email = userProfile.Email,
                    FirstName = userProfile.GivenName,
                    LastName = userProfile.FamilyName,
                    Address = profileAddress
                };
            }

            // Sender is chosen in the same order: the saved sender first, then the profile
            // address, gated by the profile address status, else null. Example: checker disabled,
            // saved sender lacks a street (NotFound), profile address complete (Found). The sender
            // is then built from the profile names and address, with no email set.
            if (AddressCheckerStatus.Found == defaultSenderAddressCheckerStatus)
            {
                defaultSenderAddress = defaultSenderAddressData;
            }
            else if (AddressCheckerStatus.Found == defaultDomicileAddressCheckerStatus)
            {
                defaultSenderAddress = new SenderAddress()
                {
                    FirstName = userProfile.GivenName,
                    LastName = userProfile.FamilyName,
                    Address = profileAddress
                };
            }
            
            // ContactPerson prefers the saved email and falls back to the profile email. Place
            // keeps UNKNOWN and any other saved type, except
            // PICK_AT_HOME_COLLECT_FROM_UPPER_FLOOR, which is replaced by the enum's zero value.
            // Floor is carried over only for that upper-floor type, so a saved floor is dropped
            // for every other place.
            return new OrderContent()
            {
                Mandator = false,
                Language = GetCurrentLanguage(),
                ContactPerson = defaultDefaultEmail ?? userProfile.Email,
                Collection = new CollectionInformation()
                {
                    Place = PlaceType.UNKNOWN.Equals(defaultPlaceType) ? PlaceType.UNKNOWN : (PlaceType.PICK_AT_HOME_COLLECT_FROM_UPPER_FLOOR.Equals(defaultPlaceType) ? 0 : defaultPlaceType),
                    Floor = PlaceType.PICK_AT_HOME_COLLECT_FROM_UPPER_FLOOR.Equals(defaultPlaceType) ? defaultFloor : null,
                    AdditionalInformation = defaultAdditionalInformation
                },
                Domicile = defaultDomicileAddress,
                Detail = new DetailContainerContent()
                {
                    Parcel = new ParcelOrderDetailContent()
                    {
                        UserProfileId = userProfile.Sub.ToString(),
                        Parcels = new List<ParcelContent>
                        {
                            new()
                            {
                                // May be null when neither the saved sender nor the profile
                                // address was rated Found.
                                Sender = defaultSenderAddress,
                                MailpieceId = mailpieceId,
                                // Always default eco product as there is no PaH membership attribute
                                ProductCode = ProductCodeType.ECO
                            }
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Fetches collection instructions by house key. C# tries catch clauses in order, so the
        /// IsolatedCircuitException clause must stay before the general one to keep manually
        /// isolated Polly circuits out of ExtendedTracker. The other two clauses report the
        /// exception and rethrow with a bare throw, which keeps the original stack trace.
        /// </summary>
        public async Task<HouseCollectionInstructions> GetInstructions(string houseKey)
        {
            _logger.LogInformation("GetInstructions");
            CheckParameter(nameof(houseKey), houseKey);

            try
            {
                return await _pickAtHomeServiceApiV2.GetInstructions(houseKey);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Unlike the other wrappers, this method does not call CheckParameter. A null or empty
        /// userProfileId is reported as a BusinessException and returns an empty list without any
        /// remote call. The API call takes mailpieceId before userProfileId, the reverse of this
        /// method's parameter order. State, offset, limit and the token pass through unchanged,
        /// including the default limit of 0.
        /// </summary>
        public async Task<IList<Order>> GetOrders(string userProfileId, string mailpieceId = null, FilterStateType? state = null, int offset = 0, int limit = 0, CancellationToken? cancellationToken = null)
        {
            _logger.LogInformation("GetOrders. offset {0}, limit {1}", offset, limit);

            if (string.IsNullOrEmpty(userProfileId))
            {
                ExtendedTracker.TrackException(new BusinessException("UserProfileID is empty for pickAtHome GetOrders"));
                return Enumerable.Empty<Order>().ToList();
            }
            try
            {
                var orderList = await _pickAtHomeServiceApiV2.GetOrders(mailpieceId, userProfileId, state, offset, limit, cancellationToken);
                // A null response or a null Orders list becomes an empty list, so a successful
                // call here never returns null.
                return orderList?.Orders ?? Enumerable.Empty<Order>().ToList();
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Fetches one order by its key. Logging, validation and exception handling match
        /// GetInstructions.
        /// </summary>
        public async Task<Order> GetOrderByOrderKey(Guid orderKey)
        {
            _logger.LogInformation("GetOrderByOrderKey. orderKey {0}", orderKey);
            CheckParameter(nameof(orderKey), orderKey);

            try
            {
                return await _pickAtHomeServiceApiV2.GetOrderByOrderKey(orderKey);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Sends the content unchanged and returns the Order the service creates. That Order
        /// carries the OrderKey that UpdateOrder later reads. The content is serialized for the log
        /// before CheckParameter runs.
        /// </summary>
        public async Task<Order> CreateOrder(OrderContent orderContent)
        {
            _logger.LogInformation("CreateOrder. orderContent {0}", ToJson(orderContent));
            CheckParameter(nameof(orderContent), orderContent);

            try
            {
                return await _pickAtHomeServiceApiV2.CreateOrder(orderContent);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        public async Task UpdateOrder(Order order)
        {
            _logger.LogInformation("UpdateOrder. order {0}", ToJson(order));
            CheckParameter(nameof(order), order);

            try
            {
                // The order is converted back to OrderContent with parcel addresses included and
                // sent under its own OrderKey. A null OrderKey is sent as Guid.Empty rather than
                // rejected at this point.
                await _pickAtHomeServiceApiV2.UpdateOrder(order.OrderKey ?? Guid.Empty, order.ToOrderContent(includeParcelAddresses: true));
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Replaces only the domicile address of an existing order. The key and the address are
        /// both validated before the call.
        /// </summary>
        public async Task UpdateDomicileAddress(Guid orderKey, [Body] DomicileAddress domicileAddress)
        {
            _logger.LogInformation("UpdateDomicileAddress. orderKey {0}, domicileAddress {1}", orderKey, ToJson(domicileAddress));
            CheckParameter(nameof(orderKey), orderKey);
            CheckParameter(nameof(domicileAddress), domicileAddress);

            try
            {
                await _pickAtHomeServiceApiV2.UpdateDomicileAddress(orderKey, domicileAddress);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Reads the price the service computes for the order. Nothing is cached here, so each call
        /// is a round trip.
        /// </summary>
        public async Task<OrderPrice> GetPrice(Guid orderKey)
        {
            _logger.LogInformation("GetPrice. orderKey {0}", orderKey);
            CheckParameter(nameof(orderKey), orderKey);

            try
            {
                return await _pickAtHomeServiceApiV2.GetPrice(orderKey);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Returns the service's Approval for the order. No retry is added at this level, so any
        /// failure reaches the caller after it has been tracked.
        /// </summary>
        public async Task<Approval> ApproveOrder(Guid orderKey)
        {
            _logger.LogInformation("ApproveOrder. orderKey {0}", orderKey);
            CheckParameter(nameof(orderKey), orderKey);

            try
            {
                return await _pickAtHomeServiceApiV2.ApproveOrder(orderKey);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Deletes the whole order on the service. Failures are tracked and rethrown like in the
        /// other wrappers.
        /// </summary>
        public async Task DeleteOrder(Guid orderKey)
        {
            _logger.LogInformation("DeleteOrder. orderKey {0}", orderKey);
            CheckParameter(nameof(orderKey), orderKey);

            try
            {
                await _pickAtHomeServiceApiV2.DeleteOrder(orderKey);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Returns order-level instructions. GetInstructions is keyed by house key instead, and
        /// GetParcelInstructions returns instructions for a single parcel.
        /// </summary>
        public async Task<OrderCollectionInstructions> GetOrderInstructions(Guid orderKey)
        {
            _logger.LogInformation("GetOrderInstructions. orderKey {0}", orderKey);
            CheckParameter(nameof(orderKey), orderKey);

            try
            {
                return await _pickAtHomeServiceApiV2.GetOrderInstructions(orderKey);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Adds a parcel to an existing order under the given mailpiece id. The log entry is
        /// written first, then the three arguments are validated in order.
        /// </summary>
        public async Task<Parcel> CreateParcelOrder(Guid orderKey, string mailpieceId, [Body] ParcelContent parcelContent)
        {
            var jsonData = ToJson(parcelContent);
            _logger.LogInformation("CreateParcelOrder. orderKey {0}, mailpieceId {1}, parcelContent {2}", orderKey, mailpieceId, ToJson(parcelContent));

            CheckParameter(nameof(orderKey), orderKey);
            CheckParameter(nameof(mailpieceId), mailpieceId);
            CheckParameter(nameof(parcelContent), parcelContent);

            try
            {
                return await _pickAtHomeServiceApiV2.CreateParcelOrder(orderKey, mailpieceId, parcelContent);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Both keys are required: the parcel is addressed inside its order, not on its own.
        /// </summary>
        public async Task<ParcelCollectionInstructions> GetParcelInstructions(Guid orderKey, Guid parcelKey)
        {
            _logger.LogInformation("GetParcelInstructions. orderKey {0}, parcelKey {1}", orderKey, parcelKey);
            CheckParameter(nameof(orderKey), orderKey);
            CheckParameter(nameof(parcelKey), parcelKey);

            try
            {
                return await _pickAtHomeServiceApiV2.GetParcelInstructions(orderKey, parcelKey);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Returns the ParcelIdentifier for one parcel of an order.
        /// </summary>
        public async Task<ParcelIdentifier> GetParcel(Guid orderKey, Guid parcelKey)
        {
            _logger.LogInformation("GetParcel. orderKey {0}, parcelKey {1}", orderKey, parcelKey);
            CheckParameter(nameof(orderKey), orderKey);
            CheckParameter(nameof(parcelKey), parcelKey);

            try
            {
                return await _pickAtHomeServiceApiV2.GetParcel(orderKey, parcelKey);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Like UpdateOrder, converts the model to its content form with parcel addresses included.
        /// The order and parcel keys come from the arguments, not from the parcel object.
        /// </summary>
        public async Task UpdateParcel(Guid orderKey, Guid parcelKey, Parcel parcel)
        {
            _logger.LogInformation("UpdateParcel. orderKey {0}, parcelKey {1}, parcelContent{2}", orderKey, parcelKey, ToJson(parcel));
            CheckParameter(nameof(orderKey), orderKey);
            CheckParameter(nameof(parcelKey), parcelKey);
            CheckParameter(nameof(parcel), parcel);

            try
            {
                await _pickAtHomeServiceApiV2.UpdateParcel(orderKey, parcelKey, parcel.ToParcelContent(includeParcelAddresses: true));
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Replaces only the sender address of one parcel, leaving the rest of the parcel unchanged
        /// on this side.
        /// </summary>
        public async Task UpdateSenderAddress(Guid orderKey, Guid parcelKey, [Body] SenderAddress senderAddress)
        {
            _logger.LogInformation("UpdateSenderAddress. orderKey {0}, parcelKey {1}, senderAddress{2}", orderKey, parcelKey, ToJson(senderAddress));
            CheckParameter(nameof(orderKey), orderKey);
            CheckParameter(nameof(parcelKey), parcelKey);
            CheckParameter(nameof(senderAddress), senderAddress);

            try
            {
                await _pickAtHomeServiceApiV2.UpdateSenderAddress(orderKey, parcelKey, senderAddress);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Replaces only the recipient address of one parcel. Validation and exception handling
        /// match UpdateSenderAddress.
        /// </summary>
        public async Task UpdateRecipientAddress(Guid orderKey, Guid parcelKey, [Body] RecipientAddress recipientAddress)
        {
            _logger.LogInformation("UpdateRecipientAddress. orderKey {0}, parcelKey {1}, senderAddress{2}", orderKey, parcelKey, ToJson(recipientAddress));
            CheckParameter(nameof(orderKey), orderKey);
            CheckParameter(nameof(parcelKey), parcelKey);
            CheckParameter(nameof(recipientAddress), recipientAddress);

            try
            {
                await _pickAtHomeServiceApiV2.UpdateRecipientAddress(orderKey, parcelKey, recipientAddress);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Reads the current state of one parcel from the service. The result is not stored.
        /// </summary>
        public async Task<ParcelState> GetParcelState(Guid orderKey, Guid parcelKey)
        {
            _logger.LogInformation("GetParcelState. orderKey {0}, parcelKey {1}", orderKey, parcelKey);
            CheckParameter(nameof(orderKey), orderKey);
            CheckParameter(nameof(parcelKey), parcelKey);

            try
            {
                return await _pickAtHomeServiceApiV2.GetParcelState(orderKey, parcelKey);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Removes one parcel from an order. The order itself is deleted only through DeleteOrder.
        /// </summary>
        public async Task DeleteParcel(Guid orderKey, Guid parcelKey)
        {
            _logger.LogInformation("DeleteParcel. orderKey {0}, parcelKey {1}", orderKey, parcelKey);
            CheckParameter(nameof(orderKey), orderKey);
            CheckParameter(nameof(parcelKey), parcelKey);

            try
            {
                await _pickAtHomeServiceApiV2.DeleteParcel(orderKey, parcelKey);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Passes the reorder request through unchanged and returns the service's
        /// ReorderInformation. All three arguments are validated after logging.
        /// </summary>
        public async Task<ReorderInformation> ReorderParcel(Guid orderKey, Guid parcelKey,
            ReorderParcel reorderParcel)
        {
            _logger.LogInformation("ReorderParcel. orderKey {0}, parcelKey {1}, reorderParcel: {2}", orderKey,
                parcelKey, ToJson(reorderParcel));
            CheckParameter(nameof(orderKey), orderKey);
            CheckParameter(nameof(parcelKey), parcelKey);
            CheckParameter(nameof(reorderParcel), reorderParcel);

            try
            {
                return await _pickAtHomeServiceApiV2.ReorderParcel(orderKey, parcelKey, reorderParcel);
            }
            catch (Polly.CircuitBreaker.IsolatedCircuitException)
            {
                throw;
            }
            catch (Refit.ApiException e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                ExtendedTracker.TrackException(e);
                throw;
            }
        }

        /// <summary>
        /// Maps the two-letter code of the app's current culture to an order language. "fr", "it"
        /// and "en" map directly. Every other code, for example "de" from de-CH or "es", falls back
        /// to DE.
        /// </summary>
        private LanguageType GetCurrentLanguage()
        {
            var currentCulture = _appContext.CurrentCulture;
            var language = currentCulture.TwoLetterISOLanguageName;

            return language switch
            {
                "fr" => LanguageType.FR,
                "it" => LanguageType.IT,
                "en" => LanguageType.EN,
                _ => LanguageType.DE,
            };
        }
        
        /// <summary>
        /// A null address is incomplete, because each null-conditional read yields null.
        /// HouseNumber is ignored, so an address with street, postcode and city set but no house
        /// number still passes.
        /// </summary>
        private bool IsAddressComplete(RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto.Address address)
        {
            if (string.IsNullOrEmpty(address?.Street) || string.IsNullOrEmpty(address?.Postcode) || string.IsNullOrEmpty(address?.City))
            {
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
