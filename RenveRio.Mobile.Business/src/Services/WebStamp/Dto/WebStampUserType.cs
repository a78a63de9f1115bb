/*
 * Wraps a single user type enum, read through a converter typed for the non-nullable EUserType.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.WebStamp.Dto;

public class WebStampUserType
{
    [JsonConverter(typeof(JsonNullableEnumStringConverter<EUserType>))]
    public EUserType UserType { get; set; }
}
