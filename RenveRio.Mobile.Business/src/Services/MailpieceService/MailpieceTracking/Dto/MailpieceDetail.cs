/*
 * Detailed record of one mailpiece. It extends MailpieceBase with type, status, dimensions,
 * recipient and sender addresses, product code, delivery, pickup, badges, documents, orders, and
 * creation and last-event timestamps.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class MailpieceDetail : MailpieceBase
{
    [JsonConverter(typeof(JsonNullableEnumStringConverter<MailpieceCompactType?>))]
    public MailpieceCompactType? Type { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<MailpieceStatus?>))]
    public MailpieceStatus? Status { get; set; }

    public PhysicalDimensions Dimensions { get; set; }

    /// <summary>
    /// RecipientAddress and SenderAddress here resolve to this namespace's types, not to the Mcs
    /// types of the same name.
    /// </summary>
    public RecipientAddress RecipientAddress { get; set; }

    public SenderAddress SenderAddress { get; set; }

    public string ProductCode { get; set; }

    /// <summary>
    /// Value-added services are plain strings here, unlike the structured list in
    /// MailpieceCompactDetail.
    /// </summary>
    public IList<string> ValueAddedServices { get; set; }

    public string PersonalDescription { get; set; }

    public Delivery Delivery { get; set; }

    public Pickup Pickup { get; set; }

    public IList<Badge> Badges { get; set; }

    public IList<Document> Documents { get; set; }

   public IList<Order> Orders { get; set; }

    public DateTimeOffset CreationTimestamp { get; set; }

    public DateTimeOffset LastEventTimestamp { get; set; }
}
