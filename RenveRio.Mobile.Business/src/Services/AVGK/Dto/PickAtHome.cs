/*
 * Holds the details for collecting a parcel at home: the address, floor, e-mail, location choice,
 * date and parcel size. The location and parcel size are nullable enums passed through the
 * nullable-enum JSON converter.
 */
using JsonConverterAttribute = System.Text.Json.Serialization.JsonConverterAttribute;
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class PickAtHome
{
    public CollectionAddress CollectionAddress { get; set; }

    public string FloorOrAppartmentNumber { get; set; }

    [PiiData]
    public string EMail { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<CollectionLocation?>))]
    public CollectionLocation? CollectionLocation { get; set; }

    public string CollectionLocationAdditionalInformation { get; set; }

    /// <summary>
    /// The date is kept as a plain string, not as a DateTime.
    /// </summary>
    public string CollectionDate { get; set; }

    [JsonConverter(typeof(JsonNullableEnumStringConverter<ParcelSizeType?>))]
    public ParcelSizeType? ParcelSize { get; set; }

    /// <summary>
    /// Defaults to true, so a new instance collects at the sender address unless this is set to
    /// false.
    /// </summary>
    public bool CollectAtSenderAddress { get; set; } = true;
}
