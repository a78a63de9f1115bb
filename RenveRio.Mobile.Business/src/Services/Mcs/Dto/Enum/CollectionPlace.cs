/*
 * Lists where a collection takes place; the wire values run 0 to 8, and DomicileAtHome and
 * ProclaimedOfficeStorageLocation add 9 and 10.
 */
namespace RenveRio.Mobile.Business.Services.Mcs.Dto.Enum
{
    public enum CollectionPlace
    {
        UNKNOWN,
        FACE_TO_FACE_ENTRANCE,
        FACE_TO_FACE_RECEPTION,
        ENTRANCE_DEPOSITED,
        ACCESSIBLE_ENTRANCE_DEPOSITED,
        STORAGE_BOX_DEPOSITED,
        HANDOVER_TRANSPORT,
        PARCEL_BOX_PLUS,
        DELIVERY_POINT_CUSTOMER,

        // Names the app's screens use as well
        DomicileAtHome = 9,
        ProclaimedOfficeStorageLocation = 10
    }
}
