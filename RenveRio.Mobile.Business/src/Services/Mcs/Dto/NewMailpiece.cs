/*
 * Describes a new mailpiece with the Mcs types. It holds processing and payment status, sender and
 * recipient, product, user, payment, the id and its type, origin service and order id, activation,
 * and the handover code with its postcode.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class NewMailpiece
{
    [JsonConverter(typeof(JsonNullableEnumStringConverter<ProcessingStatus?>))]
    public ProcessingStatus? ProcessingStatus { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<PaymentStatus?>))]
    public PaymentStatus? PaymentStatus { get; set; }

    /// <summary>
    /// SenderAddress and RecipientAddress resolve to the Mcs.Dto types, not to the tracking types
    /// of the same name.
    /// </summary>
    public SenderAddress SenderAddress { get; set; }

    public RecipientAddress RecipientAddress { get; set; }

    public Product Product { get; set; }

    public User User { get; set; }

    public Payment Payment { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<MailpieceIdType?>))]
    public MailpieceIdType? MailpieceIdType { get; set; }

    public string MailpieceId { get; set; }

    public string OriginAcquiringService { get; set; }

    public string OriginOrderId { get; set; }

    public Activation Activation { get; set; }

    public string HandoverCode { get; set; }

    public string HandoverPostcode { get; set; }
}
