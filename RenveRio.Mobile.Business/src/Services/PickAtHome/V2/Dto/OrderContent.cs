/*
 * Content of an order: franking licence, mandator flag, language, customer reference, a contact
 * person marked PiiData, collection and domicile details, and an optional detail container.
 * Language goes through JsonNullableEnumStringConverter, and every member may be null.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;

public class OrderContent
{
    public string? FrankingLicence { get; set; }
    public bool? Mandator { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<LanguageType?>))]
    public LanguageType? Language { get; set; }
    public string? CustomerReference { get; set; }

    [Diagnostics.PiiData]
    public string? ContactPerson { get; set; }
    public CollectionInformation? Collection { get; set; }
    public DomicileAddress? Domicile { get; set; }
    public DetailContainerContent? Detail { get; set; }
}
