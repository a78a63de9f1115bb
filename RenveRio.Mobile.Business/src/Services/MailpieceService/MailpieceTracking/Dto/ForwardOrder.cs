/*
 * A forward order. Target and time window are nullable enums handled as strings, DeliveryDate is a
 * plain non-nullable DateTime, and Executed flags completion. TargetAddressee or PickupLocation
 * describe where the item goes.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class ForwardOrder
{
    [JsonConverter(typeof(JsonNullableEnumStringConverter<DeliveryTarget?>))]
    public DeliveryTarget? DeliveryTarget { get; set; }
    
    [JsonConverter(typeof(JsonNullableEnumStringConverter<DeliveryTimeWindowType?>))]
    public DeliveryTimeWindowType? DeliveryTimeWindow { get; set; }
    
    public DateTime DeliveryDate { get; set; }
    
    public bool Executed { get; set; }
    
    public TargetAddressee TargetAddressee { get; set; }
    
    public PickupLocation PickupLocation { get; set; }
}
