/*
 * One ordered service. ServiceType names the kind of service, and the Forward, Authorization,
 * Depose and CustomsFee members hold the matching order details.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class OrderService
{
    public string Id { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<ServiceType?>))]
    public ServiceType? ServiceType { get; set; }

    public ForwardOrder Forward { get; set; }

    public AuthorizationOrder Authorization { get; set; }

    public DeposeOrder Depose { get; set; }

    public CustomsFeeOrder CustomsFee { get; set; }
}
