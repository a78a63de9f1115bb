/*
 * Size class and an optional upper weight bound for a mailpiece.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class PhysicalProperties
{
    /// <summary>
    /// Size is not nullable, yet its converter is the nullable enum converter, instantiated with
    /// the plain enum type.
    /// </summary>
    [JsonConverter(typeof(JsonNullableEnumStringConverter<PhysicalPropertiesSize>))]
    public PhysicalPropertiesSize Size { get; set; }

    public int? WeightUpperBound { get; set; }
}
