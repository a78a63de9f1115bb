/*
 * Identifies a product or add-on by an optional type plus optional category and tax group numbers;
 * all three may be null.
 */
using JsonConverterAttribute = System.Text.Json.Serialization.JsonConverterAttribute;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class Identifier
{
    [JsonConverter(typeof(JsonNullableEnumStringConverter<IdentifierType?>))]
    public IdentifierType? Type { get; set; }

    public int? CategoryNumber { get; set; }

    public int? TaxgroupNumber { get; set; }
}
