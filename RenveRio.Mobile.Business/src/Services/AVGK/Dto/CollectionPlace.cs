/*
 * Names one place where a collection can happen, with an optional location type.
 */
using JsonConverterAttribute = System.Text.Json.Serialization.JsonConverterAttribute;
using RenveRio.Mobile.Business.Utilities;
using AVGKCollectionLocation = RenveRio.Mobile.Business.Services.AVGK.Dto.Enum.CollectionLocation;

namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class CollectionPlace
{
    public string DisplayName { get; set; }

    /// <summary>
    /// Type is nullable and is read through the project's nullable-enum JSON converter.
    /// </summary>
    [JsonConverter(typeof(JsonNullableEnumStringConverter<AVGKCollectionLocation?>))]
    public AVGKCollectionLocation? Type { get; set; }
}
