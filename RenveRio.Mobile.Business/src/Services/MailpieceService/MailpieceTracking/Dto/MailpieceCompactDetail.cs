/*
 * Detail view of one mailpiece. On top of MailpieceBase it carries sender, delivery and pickup
 * addresses, value-added services, documents, ordered and available services, events, tags and
 * billing items. Computed properties decide whether pickup data, pre-reservation and delivery
 * instructions apply.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class MailpieceCompactDetail : MailpieceBase
{
    [JsonConverter(typeof(JsonNullableEnumStringConverter<MailpieceCompactType?>))]
    public MailpieceCompactType? Type { get; set; }

    public string SummaryDescription { get; set; }
    
    public string SenderDescription { get; set; }
    
    public string PersonalDescription { get; set; }
    
    public string ProductName { get; set; }
    
    public string PhysicalDimensionsDescription { get; set; }

    public MailpieceCompactStatus Status { get; set; }

    public AddressDescription SenderAddress { get; set; }

    public AddressDescription DeliveryAddress { get; set; }

    public AddressDescription PickupAddress { get; set; }

    public MailpieceAttributes Attributes { get; set; }

    public IList<ValueAddedService> ValueAddedServices { get; set; }

    public IList<Badge> Badges { get; set; }

    public IList<Document> Documents { get; set; }
    
    public IList<OrderServiceSummary> OrderedServices { get; set; }
    
    public IList<OrderServiceSummary> AvailableServices { get; set; }

    public IList<MailpieceEventSummary> Events { get; set; }
    
    public string ExportTrackingUrl { get; set; }
    
    [JsonConverter(typeof(ItemConverterDecorator<JsonNullableEnumStringConverter<MailpieceTag>>))]
    public IList<MailpieceTag> Tags { get; set; }
    
    public IList<BillingItem> BillingItems { get; set; }

    /// <summary>
    /// True only when PickupAddress and its Address list both exist and hold at least one line; a
    /// null at either level gives false.
    /// </summary>
    public bool HasPickupAddress => PickupAddress?.Address?.Any() == true;
    /// <summary>
    /// Same rule as in the compact view: the key must be blank and the status NOT_YET_SENT, and a
    /// null status at either level gives false.
    /// </summary>
    public bool IsPreReserved =>
        string.IsNullOrWhiteSpace(MailpieceKey) &&
        Status?.Status?.Equals(MailpieceStatus.NOT_YET_SENT) == true;
    
    /// <summary>
    /// Returns null, not an empty sequence, when ValueAddedServices is null. Otherwise it lazily
    /// keeps the services whose DeliveryDetails is neither null nor empty, and it filters again on
    /// each enumeration.
    /// </summary>
    public IEnumerable<ValueAddedService> DeliveryInstructions =>
        ValueAddedServices?.Where(service => !string.IsNullOrEmpty(service.DeliveryDetails));
}
