namespace RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;

/// <summary>
/// Where the courier collects a parcel at home. Sent as text; EnumMappings.ToPlaceType maps the
/// upper-case members onto the pickup API's PlaceType.
/// </summary>
public enum CollectionLocation
{
    ByArrangement,
    PickUp,
    PickUpPatientPost,
    ACCESSIBLE_ENTRANCE_DEPOSITED,
    ENTRANCE_DEPOSITED,
    FACE_TO_FACE_ENTRANCE,
    FACE_TO_FACE_RECEPTION,
    HANDOVER_TRANSPORT,
    PICK_AT_HOME_COLLECT_FROM_UPPER_FLOOR,
    STORAGE_BOX_DEPOSITED
}
