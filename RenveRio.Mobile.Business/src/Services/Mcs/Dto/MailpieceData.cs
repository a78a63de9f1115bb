/*
 * Aggregates one mailpiece: sender and recipient addresses, product, payment, user, the id with
 * its type, a handover code marked SensitiveData, an activation window, origin service and order
 * id, and an optional collection order. Every property is nullable, so readers must check each one
 * before use.
 */
using System.Net.Http.Headers;
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class MailpieceData
{
    public SenderAddress? SenderAddress { get; set; }
    public RecipientAddress? RecipientAddress { get; set; }
    public Product? Product { get; set; }
    public Payment? Payment { get; set; }
    public User? User { get; set; }
    [JsonConverter(typeof(JsonNullableEnumStringConverter<MailpieceIdType?>))]
    public MailpieceIdType? MailpieceIdType { get; set; }
    public string? MailpieceId { get; set; }

    [SensitiveData]
    public string? HandoverCode { get; set; }
    public Activation? Activation { get; set; }
    public string? OriginAcquiringService { get; set; }
    public string? OriginOrderId { get; set; }
    public CollectionOrder? CollectionOrder { get; set; }
}
