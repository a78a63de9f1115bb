namespace RenveRio.Mobile.Business.Services.HouseService.Dto.Enum;

/// <summary>
/// The home service types, which match the house service tiles.
/// </summary>
public enum Service
{
    STAMP,
    PICKUP,
    PAYMENT,
    OUTPAYMENT,

    // Names the app's screens use as well
    BPostStamp = 4,
    HomeBoxy = 5,
    WetCleaning = 6,
    ADDITIONAL_STATIONERY = 7,
    ChangeReturnedPackageAddress = 8
}
