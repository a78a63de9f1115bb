/*
 * Describes a stored payment method: gateway, type and brand enums, each read through its own
 * converter, an optional balance, and a card number and expiry date marked SensitiveData.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.WebStamp.Dto;

public class PaymentMethod
{
    [JsonConverter(typeof(JsonNullableEnumStringConverter<PaymentGatewayType?>))]
    public PaymentGatewayType? Gateway { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<PaymentType?>))]
    public PaymentType? Type { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<PaymentBrandType?>))]
    public PaymentBrandType? Brand { get; set; }

    /// <summary>
    /// A decimal keeps currency amounts exact, and the value is null when no balance is present.
    /// </summary>
    public decimal? Balance { get; set; }

    [SensitiveData]
    public string? CardNumber { get; set; }
    
    [SensitiveData]
    public string? ExpiryDate { get; set; }
}
