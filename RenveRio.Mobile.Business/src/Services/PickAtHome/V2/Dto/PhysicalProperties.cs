/*
 * Size category and integer weight upper bound of a parcel. Both may be null, and Size uses the
 * nullable enum string converter.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class PhysicalProperties
{
    [JsonConverter(typeof(JsonNullableEnumStringConverter<ParcelSizeType?>))]
    public ParcelSizeType? Size { get; set; }
    public int? WeightUpperBound { get; set; }
}
