/*
 * Assembles an order: the chosen product, the total price, the sender and recipient addresses, the
 * payment choice and optional pick-at-home details. PaymentType and PaymentGateway are nullable
 * enums passed through the nullable-enum JSON converter.
 */
using JsonConverterAttribute = System.Text.Json.Serialization.JsonConverterAttribute;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class Order
{
    public Product Product { get; set; }

    public decimal? TotalPriceIncVat { get; set; }

    public SenderAddress SenderAddress { get; set; }

    public RecipientAddress RecipientAddress { get; set; }

    public string OrderDescription { get; set; }

    public string IntegratorSystemName { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<PaymentType?>))]
    public PaymentType? PaymentType { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<PaymentGatewayType?>))]
    public PaymentGatewayType? PaymentGateway { get; set; }

    public PickAtHome PickAtHome { get; set; }
}
