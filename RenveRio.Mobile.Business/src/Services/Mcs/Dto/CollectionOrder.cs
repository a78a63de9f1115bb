/*
 * Groups an order key with collection, domicile and physical-property data, all nullable.
 */
using System.Text.Json.Serialization;

namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class CollectionOrder
{
    public string? OrderKey { get; set; }
    public CollectionInformation? Collection { get; set; }
    public DomicileAddress? Domicile { get; set; }

    /// <summary>
    /// Binds to the JSON key "pysicalProperties" exactly as spelled here; changing the string
    /// changes which key is read and written.
    /// </summary>
    [JsonPropertyName("pysicalProperties")]
    public PhysicalProperties? PhysicalProperties { get; set; }
}
