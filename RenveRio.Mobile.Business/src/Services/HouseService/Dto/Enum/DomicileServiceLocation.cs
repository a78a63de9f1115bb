namespace RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;

/// <summary>
/// Where the home service is carried out.
/// </summary>
public enum DomicileServiceLocation
{
    MAILBOX,
    HOUSE_DOOR,

    // Names the app's screens use as well
    HouseDoor = 2,
    Mailbox = MAILBOX
}
