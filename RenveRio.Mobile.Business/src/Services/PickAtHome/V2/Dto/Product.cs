/*
 * One product: code, internationalised description, weight upper bound, decimal price and its
 * additional services. Every member is nullable, so a product may be only partly filled.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class Product
{
    [JsonConverter(typeof(JsonNullableEnumStringConverter<ProductCodeType?>))]
    public ProductCodeType? ProductCode { get; set; }

    public InternationalizedText? Description { get; set; }

    public int? WeightUpperBound { get; set; }

    public decimal? Price { get; set; }

    public IList<AdditionalService>? AdditionalServices { get; set; }
}
