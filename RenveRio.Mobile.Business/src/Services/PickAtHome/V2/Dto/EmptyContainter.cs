/*
 * Describes one empty-container offer: a name read from a JSON string and a multilingual
 * description. Unlike its siblings, its price is a double.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{ 

    public class EmptyContainter
    {
        [JsonConverter(typeof(JsonNullableEnumStringConverter<EmptyContainerType?>))]
        public EmptyContainerType? Name { get; set; }
        public InternationalizedText Description { get; set; }
        public double? Price { get; set; }
    }
}
