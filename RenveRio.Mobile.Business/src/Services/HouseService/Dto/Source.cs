namespace RenveRio.Mobile.Business.Services.HouseService.Dto;

/// <summary>
/// The channel an order came from.
/// </summary>
public enum Source
{
    ORDER_PEN,
    WEB,
    BACKOFFICE,
    CARRIER,
    SYSTEM,
    MOBILE_APP,

    // Names the app's screens use as well
    APP = 6
}
