/*
 * Parcel data as carried in ParcelOrderDetailContent: mailpiece id, sender and recipient,
 * references, product code, services, physical properties, empty-container option and label flag.
 * It lacks Parcel's identifier, state, type, unsuccessful reason and warnings, and it holds its
 * services in a List rather than an IList.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class ParcelContent
{
    public string? MailpieceId { get; set; }

    public SenderAddress? Sender { get; set; }
    public RecipientAddress? Recipient { get; set; }

    public string? SenderReference { get; set; }

    public string? RecipientReference { get; set; }

    /// <summary>
    /// ProductCode is non-nullable, so a missing value leaves the enum default rather than null.
    /// </summary>
    [JsonConverter(typeof(JsonNullableEnumStringConverter<ProductCodeType>))]
    public ProductCodeType ProductCode { get; set; }

    [JsonConverter(typeof(ItemConverterDecorator<JsonNullableEnumStringConverter<AdditionalServiceType>>))]
    public List<AdditionalServiceType>? AdditionalServices { get; set; }

    public PhysicalProperties? PhysicalProperties { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<EmptyContainerType?>))]
    public EmptyContainerType? EmptyContainer { get; set; }
    public bool? LabelProvided { get; set; }
}
