using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Services.PickAtHomeV2.Mapper;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    public class Order
    {
        public Order()
        {

        }

        /// <summary>
        /// Builds a new-format order from an older one: always state APPROVED and a single parcel.
        /// avgkOrder itself must not be null.
        /// </summary>
        public Order(AVGK.Dto.Order avgkOrder)
        {
            State = OrderStateType.APPROVED;
            // If parsing fails dt stays DateTime.MinValue, so Date becomes 0001-01-01 rather than
            // null; parsedDatetime is not checked.
            bool parsedDatetime = DateTime.TryParse(avgkOrder.PickAtHome?.CollectionDate, out DateTime dt);
            Collection = new CollectionInformation
            {
                Date = DateOnly.FromDateTime(dt),
                Floor = avgkOrder.PickAtHome?.FloorOrAppartmentNumber,
                Place = EnumMappings.ToPlaceType(avgkOrder.PickAtHome?.CollectionLocation),
                TimeWindow = TimeWindowType.FROM_7_30_AM

            };
            // Only an explicit true uses the sender address; false or null uses the collection
            // address, which may itself be null.
            Domicile = avgkOrder.PickAtHome?.CollectAtSenderAddress == true
                ? new DomicileAddress(avgkOrder.SenderAddress)
                : new DomicileAddress(avgkOrder.PickAtHome?.CollectionAddress);

            var additionalServices = new List<AdditionalServiceType>();

            // Only the signature service carries over; all other services in the source are
            // dropped.
            if (avgkOrder.Product?.AdditionalServices?.Any(service =>
                    IdentifierType.SIGNATURE.Equals(service.Identifier?.Type)) == true)
                additionalServices.Add(AdditionalServiceType.SI);

            Detail = new DetailContainer
            {
                Parcel = new ParcelOrderDetail
                {
                    Parcels = new List<Parcel>
                    {
                        new Parcel
                        {
                            // A null weight stays null; a missing size becomes MEDIUM.
                            PhysicalProperties = new PhysicalProperties
                            {
                                WeightUpperBound = avgkOrder.Product?.MaximumWeight,
                                Size = EnumMappings.ToParcelSizeType(avgkOrder.PickAtHome?.ParcelSize)
                            },
                            Recipient = new RecipientAddress(avgkOrder.RecipientAddress),
                            Sender = new SenderAddress(avgkOrder.SenderAddress),
                            ProductCode = EnumMappings.ToProductCodeType(avgkOrder.Product?.Identifier?.Type),
                            AdditionalServices = additionalServices
                        }
                    }
                }
            };
        }

        /// <summary>
        /// Not set by the conversion constructor or by ToOrder.
        /// </summary>
        public Guid? OrderKey { get; set; }
        /// <summary>
        /// Identifier of the order assigned during creation. Is provided as part of the prepare response.
        /// 
        /// Range: [0-9a-zA-Z_.-]
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// Date only; any time of creation is not kept.
        /// </summary>
        public DateOnly? Creation { get; set; }
        /// <summary>
        /// It is a new concept with B2B frankaturierung. Every Mandator is able to manage all its franking licences. It is also possible to get a toekn for an assigned franking license.
        /// </summary>
        public string FrankingLicence { get; set; }
        /// <summary>
        /// Nullable; null is copied as is by the mappers.
        /// </summary>
        public bool? Mandator { get; set; }
        [JsonConverter(typeof(JsonNullableEnumStringConverter<OrderStateType?>))]
        public OrderStateType? State { get; set; }
        /// <summary>
        /// Language code - actually only used for the Label, defined by ISO-639
        /// </summary>
        [JsonConverter(typeof(JsonNullableEnumStringConverter<LanguageType?>))]
        public LanguageType? Language { get; set; }
        /// <summary>
        /// Reference to this booking number for mandator.
        /// </summary>
        public string CustomerReference { get; set; }
        /// <summary>
        /// Name of the contact person for questions about the collection. The input is restricted for "Parcel Order" to a maximum of 35 characters, for "ColdContainerOrder" to 25 characters.
        /// </summary>
        [PiiData]
        public string ContactPerson { get; set; }
        public CollectionInformation Collection { get; set; }
        public DomicileAddress Domicile { get; set; }
        public DetailContainer Detail { get; set; }
        /// <summary>
        /// Not stored in OrderContent.
        /// </summary>
        public IList<ValidationError> Warnings { get; set; }
    }
}
