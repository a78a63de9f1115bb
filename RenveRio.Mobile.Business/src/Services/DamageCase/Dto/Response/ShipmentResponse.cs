/*
 * Describes the shipment behind a report: shipment and report ids, mailpiece type, national and
 * international ids or pickup code, a national flag, product code and posting and delivery dates.
 */
using RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;

public class ShipmentResponse
{
    public int ShipmentId { get; set; }
    public int ReportId { get; set; }

    public MailpieceType MailpieceType { get; set; }
    public string? MailpieceId { get; set; }
    public string? InternationalMailpieceId { get; set; }

    public string? PickupCode { get; set; }

    public bool IsNational { get; set; }

    public string? ProductCode { get; set; }

    public DateTimeOffset? PostingDate { get; set; }

    public DateTimeOffset? DeliveryDate { get; set; }
}
