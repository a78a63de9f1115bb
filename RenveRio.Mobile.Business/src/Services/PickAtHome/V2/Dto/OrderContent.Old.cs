using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Services.PickAtHomeV2.Mapper;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    /// <summary>
    /// Order fields kept when an order is stored, without key, id, state, creation date or
    /// warnings.
    /// </summary>
    public class OrderContent
    {
        /// <summary>
        /// Needed for deserialization.
        /// </summary>
        public OrderContent()
        {
        }

        /// <summary>
        /// Copied straight across by the mappers.
        /// </summary>
        public string FrankingLicence { get; set; }
        public bool? Mandator { get; set; }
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
        /// <summary>
        /// Shared by reference with the source Order when mapped, not copied.
        /// </summary>
        public CollectionInformation Collection { get; set; }
        public DomicileAddress Domicile { get; set; }
        /// <summary>
        /// Parcel addresses inside may be null if stored without them.
        /// </summary>
        public DetailContainerContent Detail { get; set; }
    }
}
