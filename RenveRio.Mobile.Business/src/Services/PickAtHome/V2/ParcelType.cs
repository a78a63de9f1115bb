namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

/// <summary>
/// GAS is 0, so an unset parcel type reads as GAS.
/// </summary>
public enum ParcelType
{
    GAS,
    ZERO_ONE,
    MISSING,
    BUSINESS,
    INITIAL_DELIVERY,

    // Names the app's screens use as well
    CHARGEABLE = 5,
    ChargeableItem = 6,
    Goods = GAS,
    Letter = 8,
    REGISTERED = 9,
    Regular = ZERO_ONE
}
