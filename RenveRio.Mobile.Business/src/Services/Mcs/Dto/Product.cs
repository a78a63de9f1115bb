/*
 * Product chosen for a new mailpiece: number, price kept as text, nullable currency and mailpiece
 * type handled as strings, a description, and a configuration.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Services.Mcs.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class Product
{
    public string ProductNumber { get; set; }

    public string TotalPrice { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<CurrencyType?>))]
    public CurrencyType? Currency { get; set; }

    public string Description { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<MailpieceType?>))]
    public MailpieceType? MailpieceType { get; set; }

    public ProductConfiguration Configuration { get; set; }
}
