/*
 * Translates AVGK enum values into PickAtHome V2 enums for the Order constructor that converts an
 * AVGK order. Aliases separate the two ParcelSizeType enums. Each method takes a nullable input
 * and falls back to a fixed default for null or unmatched values, so none of them throws.
 */
using RenveRio.Mobile.Business.Services.PickAtHome.V2;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;
using ParcelSizeType = RenveRio.Mobile.Business.Services.PickAtHome.V2.ParcelSizeType;
using AvgkParcelSizeType = RenveRio.Mobile.Business.Services.AVGK.Dto.Enum.ParcelSizeType;

namespace RenveRio.Mobile.Business.Services.PickAtHomeV2.Mapper
{
    public static class EnumMappings
    {
        /// <summary>
        /// Maps each of the seven like-named locations one to one. Null or any other value becomes
        /// PlaceType.UNKNOWN rather than an error.
        /// </summary>
        public static PlaceType ToPlaceType(CollectionLocation? collectionLocation)
        {
            return collectionLocation switch
            {
                CollectionLocation.ACCESSIBLE_ENTRANCE_DEPOSITED => PlaceType.ACCESSIBLE_ENTRANCE_DEPOSITED,
                CollectionLocation.ENTRANCE_DEPOSITED => PlaceType.ENTRANCE_DEPOSITED,
                CollectionLocation.FACE_TO_FACE_ENTRANCE => PlaceType.FACE_TO_FACE_ENTRANCE,
                CollectionLocation.FACE_TO_FACE_RECEPTION => PlaceType.FACE_TO_FACE_RECEPTION,
                CollectionLocation.HANDOVER_TRANSPORT => PlaceType.HANDOVER_TRANSPORT,
                CollectionLocation.PICK_AT_HOME_COLLECT_FROM_UPPER_FLOOR => PlaceType.PICK_AT_HOME_COLLECT_FROM_UPPER_FLOOR,
                CollectionLocation.STORAGE_BOX_DEPOSITED => PlaceType.STORAGE_BOX_DEPOSITED,
                _ => PlaceType.UNKNOWN
            };
        }

        /// <summary>
        /// Null or an unlisted size defaults to MEDIUM. After mapping, a missing AVGK size
        /// therefore looks the same as an explicit MEDIUM.
        /// </summary>
        public static ParcelSizeType ToParcelSizeType(AvgkParcelSizeType? parcelSize)
        {
            return parcelSize switch
            {
                AvgkParcelSizeType.LARGE => ParcelSizeType.LARGE,
                AvgkParcelSizeType.MEDIUM => ParcelSizeType.MEDIUM,
                AvgkParcelSizeType.SMALL => ParcelSizeType.SMALL,
                _ => ParcelSizeType.MEDIUM,
            };
        }

        /// <summary>
        /// Only PRIORITY yields PRI. ECONOMY, null and every other identifier type, such as
        /// SIGNATURE, give ECO.
        /// </summary>
        public static ProductCodeType ToProductCodeType(IdentifierType? identifierType)
        {
            return identifierType switch
            {
                IdentifierType.ECONOMY => ProductCodeType.ECO,
                IdentifierType.PRIORITY => ProductCodeType.PRI,
                _ => ProductCodeType.ECO
            };
        }
    }
}
