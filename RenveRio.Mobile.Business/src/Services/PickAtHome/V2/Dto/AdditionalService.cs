using RenveRio.Mobile.Business.Utilities;
using System.Text.Json.Serialization;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    /// <summary>
    /// An additional service with its price.
    /// </summary>
    public class AdditionalService
    {
        /// <summary>
        /// Type of service: <br/>
        /// On Request:<br/>
        /// SI = Signature<br/>
        /// VA = Parcel Delivery courier service<br/>
        /// VP = Access to the building<br/>
        /// EW = Carry on an upper floor<br/>
        /// FA = Return re-route parcel<br/>
        /// On Collection: <br/>
        /// ES = Empty suitcase<br/>
        /// TK = Return to sender<br/>
        /// ST = parcel identification number is missing<br/>
        /// NZ = cannot pickup<br/>
        /// BXA = Box application
        ///
        /// </summary>
        [JsonConverter(typeof(JsonNullableEnumStringConverter<AdditionalServiceType?>))]
        public AdditionalServiceType? Type { get; set; }
        /// <summary>
        /// Localized description of the service.
        /// </summary>
        public InternationalizedText Description { get; set; }
        /// <summary>
        /// Null when no price is given.
        /// </summary>
        public decimal? Price { get; set; }
    }
}
