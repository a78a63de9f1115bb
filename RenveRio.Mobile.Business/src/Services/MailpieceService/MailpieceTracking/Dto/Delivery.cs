/*
 * Delivery data: expected time range, nullable delivered timestamp, house key, and whether postbox
 * delivery is possible.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class Delivery
{
    public TimeRange ExpectedDelivery { get; set; }

    public DateTimeOffset? DeliveredTimestamp { get; set; }

    public string HouseKey { get; set; }

    public bool PostboxDeliveryPossible { get; set; }
}
