/*
 * Lists of sizes and weight upper bounds, the plural counterpart of PhysicalProperties. The size
 * list is annotated with ItemConverterDecorator around a non-nullable enum converter.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class PhysicalPropertiesRange
{
    [JsonConverter(typeof(ItemConverterDecorator<JsonNullableEnumStringConverter<ParcelSizeType>>))]
    public IList<ParcelSizeType>? Sizes { get; set; }
    public IList<int>? WeightUpperBounds { get; set; }
}
