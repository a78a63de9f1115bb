/*
 * Place kinds: the first ten take 0 to 9 by position, and the screen names carry explicit values
 * 10 to 18, none shared with another member.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

public enum PlaceType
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
    PICK_AT_HOME_COLLECT_FROM_UPPER_FLOOR,

    // Names the app's screens use as well
    ATDOMICILE = 10,
    AccessibleByReceptionPersonWithinBuildingDeliveryHouseOrLocation = 11,
    INAPTORHOUSE = 12,
    Mailbox = 13,
    PersonallyAtHomeOrBuildingReceptionDeliveryHouseOrLocation = 14,
    ProclaimedOfficeStorageLocation = 15,
    Reception = 16,
    UNDEFINED = 17,
    Workplace = 18
}
