/*
 * A depose order whose only field is a nullable deposit location, handled as a string by the
 * converter.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class DeposeOrder
{
    [JsonConverter(typeof(JsonNullableEnumStringConverter<DepositLocation?>))]
    public DepositLocation? Location { get; set; }
}
