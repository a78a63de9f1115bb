/*
 * Pickup information: notification code, optional timestamp, a pickup period and the pickup
 * office.
 */
using System;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class Pickup
{
    public string NotificationCode { get; set; }
    public DateTimeOffset? Timestamp { get; set; }
    public TimeRange PickupPeriod { get; set; }
    public string PickupOffice { get; set; }
}
