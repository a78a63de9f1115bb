/*
 * Identifies a product by nullable category and tax group numbers plus an identifier type, which
 * is read and written as a string.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class ProductIdentifier {
    public int? CategoryNumber { get; set; }
    
    public int? TaxgroupNumber { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<ProductIdentifierType?>))]
    public ProductIdentifierType? Type { get; set; }
}
