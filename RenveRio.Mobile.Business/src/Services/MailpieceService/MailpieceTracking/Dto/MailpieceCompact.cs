/*
 * List-level summary of a mailpiece. It extends MailpieceBase with type, status, badges, ordered
 * services, tags and attributes. Computed flags tell the display which parts to show.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class MailpieceCompact : MailpieceBase
{
    [JsonConverter(typeof(JsonNullableEnumStringConverter<MailpieceCompactType?>))]
    public MailpieceCompactType? Type { get; set; }

    public string ProductName { get; set; }

    public IList<Badge> Badges { get; set; }
    
    public DateTimeOffset LastUpdateTimestamp { get; set; }

    public MailpieceCompactStatus Status { get; set; }
    
    public string SummaryDescription { get; set; }
    
    public string SenderDescription { get; set; }
    
    public string PersonalDescription { get; set; }
    
    public IList<OrderServiceSummary> OrderedServices { get; set; }

    [JsonConverter(typeof(ItemConverterDecorator<JsonNullableEnumStringConverter<MailpieceTag>>))]
    public IList<MailpieceTag> Tags { get; set; }
    
    public MailpieceAttributes Attributes { get; set; }

    /// <summary>
    /// Badges?.Count &gt; 0 is a lifted comparison: a null list gives null &gt; 0, which is false.
    /// So a null list and an empty list both hide the badges, and the next flag works the same way.
    /// </summary>
    public bool IsBadgeInfoDisplayed => Badges?.Count > 0;
    public bool IsOrderedServiceInfoDisplayed => OrderedServices?.Count > 0;
    /// <summary>
    /// Pre-reserved means the key is null, empty or whitespace and the status is NOT_YET_SENT. A
    /// null Status object or a null inner status gives a null result, which the == true check turns
    /// into false.
    /// </summary>
    public bool IsPreReserved => string.IsNullOrWhiteSpace(this.MailpieceKey) && 
                                 Status?.Status?.Equals(MailpieceStatus.NOT_YET_SENT) == true;
}
