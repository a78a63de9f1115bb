/*
 * Payment of a new mailpiece. Method and currency are nullable enums handled as strings, and the
 * amount is a nullable decimal, unlike the float amounts in tracking data.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class Payment
{
    [JsonConverter(typeof(JsonNullableEnumStringConverter<PaymentMethod?>))]
    public PaymentMethod? PaymentMethod { get; set; }

    public decimal? Amount { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<CurrencyType?>))]
    public CurrencyType? Currency { get; set; }
}
