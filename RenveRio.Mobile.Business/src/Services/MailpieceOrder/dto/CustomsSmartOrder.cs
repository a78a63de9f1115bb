/*
 * Order origin: Source and Environment are nullable enums serialized as strings through a
 * nullable-aware converter.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.MailpieceOrder.dto;

public class CustomsSmartOrder
{
    [JsonConverter(typeof(JsonNullableEnumStringConverter<Application?>))]
    public Application? Source { get; set; }
	[JsonConverter(typeof(JsonNullableEnumStringConverter<Environment?>))]
	public Environment? Environment { get; set; }
}
