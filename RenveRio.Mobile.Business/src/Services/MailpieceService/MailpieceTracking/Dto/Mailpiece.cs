/*
 * Full tracking view of one mailpiece. On top of the key and ids from MailpieceBase it adds
 * status, type, product, delivery and pickup data, badges, descriptions and orders.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class Mailpiece : MailpieceBase
{
    /// <summary>
    /// This property shares its name with the enum type, and the converter maps the nullable status
    /// to and from its string form.
    /// </summary>
    [JsonConverter(typeof(JsonNullableEnumStringConverter<MailpieceStatus?>))]
    public MailpieceStatus? MailpieceStatus { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<MailpieceCompactType?>))]
    public MailpieceCompactType? Type { get; set; }

    public string ProductName { get; set; }

    public DateTimeOffset LastEventTimestamp { get; set; }

    public Delivery Delivery { get; set; }

    public Pickup Pickup { get; set; }

    public ICollection<Badge> Badges { get; set; }
    
    public string SenderDescription { get; set; }
    
    public string PersonalDescription { get; set; }
    
    public IList<Order> Orders { get; set; }
}
