namespace RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;

/// <summary>
/// Identifies a parcel product or additional service. Read and written as text; EnumMappings maps
/// ECONOMY and PRIORITY onto the pickup API's product codes.
/// </summary>
public enum IdentifierType
{
    ECONOMY,
    PRIORITY,
    SIGNATURE,
    ADD_SIGNATURE,
    RECEIVINGOOMPERSON,
    PickAtHomeFee,
    HomePickup,
    CollectionByArrangement,
    CarrierProvidedLabel,
    Discount,
    Box,
    Stamps
}
