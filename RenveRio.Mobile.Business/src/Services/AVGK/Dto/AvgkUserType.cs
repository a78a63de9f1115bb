/*
 * Wraps a single user type value that is read from or written to JSON.
 */
using JsonConverterAttribute = System.Text.Json.Serialization.JsonConverterAttribute;
using RenveRio.Mobile.Business.Utilities;
using EUserType = RenveRio.Mobile.Business.Services.AVGK.Dto.Enum.EUserType;

namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class AvgkUserType
{
    /// <summary>
    /// Uses the nullable-enum converter even though EUserType here is not nullable.
    /// </summary>
    [JsonConverter(typeof(JsonNullableEnumStringConverter<EUserType>))]
    public EUserType UserType { get; set; }
}
