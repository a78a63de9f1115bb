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
    INITIAL_DELIVERY
}
