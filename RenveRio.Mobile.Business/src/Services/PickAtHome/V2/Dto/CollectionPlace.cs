/*
 * Describes one selectable collection place: its PlaceType name read from a JSON string, a
 * multilingual description and an optional price.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    public class CollectionPlace
    {
        [JsonConverter(typeof(JsonNullableEnumStringConverter<PlaceType?>))]
        public PlaceType? Name { get; set; }
        public InternationalizedText Description { get; set; }
        public decimal? Price { get; set; }
    }
}
