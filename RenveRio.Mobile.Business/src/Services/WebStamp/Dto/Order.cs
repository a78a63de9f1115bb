/*
 * Describes a stamp order request and its response. Each enum property names its own
 * JsonConverter, which System.Text.Json uses in place of its default enum handling.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.WebStamp.Dto;

public class Order
{
    public Product? Product { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<PaymentType?>))]
    public PaymentType? PaymentType { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<PaymentGatewayType?>))]
    public PaymentGatewayType? PaymentGateway { get; set; }

    /// <summary>
    /// This is nullable, so an order can leave out the item count.
    /// </summary>
    public int? Items { get; set; }
}

public class OrderResponse
{
    public int? OrderId { get; set; }

    /// <summary>
    /// This is marked SensitiveData, like the card fields in PaymentMethod.
    /// </summary>
    [SensitiveData]
    public string? PaymentUrl { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<OrderStatus?>))]
    public OrderStatus? OrderStatus { get; set; }

    public string? MailpieceId { get; set; }
    public Activation? Activation { get; set; }
}
