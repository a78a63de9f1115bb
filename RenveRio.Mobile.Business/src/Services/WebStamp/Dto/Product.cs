/*
 * Describes a stamp product with a display name, product number, price, minimum weight, maximum
 * DIN size, shipping texts and an identifier. PriceIncVat and MinimumWeight are not nullable, so
 * when a value is absent they read as zero.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.WebStamp.Dto;

public class Product
{
    public string? DisplayName { get; set; }
    public string? ProductNumber { get; set; }
    public decimal PriceIncVat { get; set; }
    public int MinimumWeight { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<EMaximumDinSize?>))]
    public EMaximumDinSize? MaximumDinSize { get; set; }

    public ShippingInformation? ShippingInformation { get; set; }
    public ProductIdentifier? Identifier { get; set; }
}

public class ShippingInformation
{
    public string? ShortDescription { get; set; }
    public string? LongDescription { get; set; }
}

public class ProductIdentifier
{
    /// <summary>
    /// Both numbers are non-nullable ints, so a missing value becomes 0 rather than null.
    /// </summary>
    public int CategoryNumber { get; set; }
    public int TaxgroupNumber { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<IdentifierType?>))]
    public IdentifierType? Type { get; set; }
}
