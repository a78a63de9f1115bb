/*
 * Full record of one parcel as listed in ParcelOrderDetail: identifier, state, type, sender and
 * recipient, references, unsuccessful reason, product code, services, physical properties,
 * empty-container option, label flag and warnings. Compared with ParcelContent it adds identifier,
 * state, type, reason and warnings, and its enum members use JsonNullableEnumStringConverter.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class Parcel
{
    public ParcelIdentifier? Identifier { get; set; }
    [JsonConverter(typeof(JsonNullableEnumStringConverter<ParcelStateType?>))]
    public ParcelStateType? State { get; set; }
    [JsonConverter(typeof(JsonNullableEnumStringConverter<ParcelType?>))]
    public ParcelType? Type { get; set; }
    public SenderAddress? Sender { get; set; }
    public RecipientAddress? Recipient { get; set; }
    public string? SenderReference { get; set; }
    public string? RecipientReference { get; set; }
    [JsonConverter(typeof(JsonNullableEnumStringConverter<UnsuccessfulReasonType?>))]
    public UnsuccessfulReasonType? UnsuccessfulReason { get; set; }

    /// <summary>
    /// The converter's type argument is non-nullable to match ProductCode. When the property is
    /// absent, the enum default remains.
    /// </summary>
    [JsonConverter(typeof(JsonNullableEnumStringConverter<ProductCodeType>))]
    public ProductCodeType ProductCode { get; set; }

    [JsonConverter(typeof(ItemConverterDecorator<JsonNullableEnumStringConverter<AdditionalServiceType>>))]
    public IList<AdditionalServiceType>? AdditionalServices { get; set; }
    public PhysicalProperties? PhysicalProperties { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<EmptyContainerType?>))]
    public EmptyContainerType? emptyContainer { get; set; }
    public bool? LabelProvided { get; set; }
    public IList<ValidationError>? Warnings { get; set; }
}
