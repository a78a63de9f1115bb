/*
 * Shipment facts for a damage case: optional posting and delivery dates and an optional mailpiece
 * type.
 */
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Request;

public class ShipmentRequest
{
    public DateTimeOffset? PostingDate { get; set; }

    public DateTimeOffset? DeliveryDate { get; set; }

    public MailpieceType? MailpieceType { get; set; }
}
