/*
 * Status block of a compact mailpiece: a nullable status enum, display title and subtitle,
 * delivery timestamp, expected delivery range and pickup period.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class MailpieceCompactStatus
{
    [JsonConverter(typeof(JsonNullableEnumStringConverter<MailpieceStatus?>))]
    public MailpieceStatus? Status { get; set; }

    public string Title { get; set; }

    public string Subtitle { get; set; }

    public DateTime? DeliveredTimestamp { get; set; }

    public TimeRange ExpectedDelivery { get; set; }
    
    /// <summary>
    /// Joins Title and Subtitle with one space, and null parts become empty; for example, a null
    /// Subtitle gives "Sent " with a trailing space.
    /// </summary>
    public override string ToString()
    {
        return Title + " " + Subtitle;
    }

    public TimeRange PickupPeriod { get; set; }
}
