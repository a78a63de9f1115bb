/*
 * A CMS product entry with a title, a description, an optional type and its sub-products.
 */
using RenveRio.Mobile.Business.Services.Cms.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;
using JsonConverterAttribute = System.Text.Json.Serialization.JsonConverterAttribute;

namespace RenveRio.Mobile.Business.Services.Cms.Dto;

public class Product
{
    public string Description { get; set; }

    public string Title { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<ProductType?>))]
    public ProductType? Type { get; set; }

    /// <summary>
    /// Starts as an empty sequence, so enumerating an untouched instance needs no null check.
    /// </summary>
    public IEnumerable<SubProduct> SubProducts { get; set; } = Enumerable.Empty<SubProduct>();
}
