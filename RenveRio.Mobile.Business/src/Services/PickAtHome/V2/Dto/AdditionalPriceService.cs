/*
 * Carries one priced extra-service offer. Its type is read from a JSON string, and both the type
 * and the price may be absent.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    public class AdditionalPriceService
    {
        [JsonConverter(typeof(JsonNullableEnumStringConverter<PricingOptionType?>))]
        public PricingOptionType? Type { get; set; }
        public InternationalizedText Description { get; set; }
        public decimal? Price { get; set; }
    }
}
