/*
 * Describes one selectable collection time window: its TimeWindowType name read from a JSON
 * string, a multilingual description and an optional price.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    public class CollectionTimeWindow
    {
        [JsonConverter(typeof(JsonNullableEnumStringConverter<TimeWindowType?>))]
        public TimeWindowType? Name { get; set; }
        public InternationalizedText Description { get; set; }
        public decimal? Price { get; set; }
    }
}
