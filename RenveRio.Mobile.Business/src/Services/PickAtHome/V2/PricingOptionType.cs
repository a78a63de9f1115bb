namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

/// <summary>
/// Values follow declaration order, from FLOOR = 0 to COLLECT = 6.
/// </summary>
public enum PricingOptionType
{
    FLOOR,
    PHONE_NOTIFICATION,
    TIME_WINDOW,
    GENERIC_PACKAGING,
    LABEL_GENERATION,
    CUSTOM_PACKAGING,
    COLLECT,

    // Names the app's screens use as well
    IN_APARTMENT_FEE = FLOOR,
    MAILPIECE_COLLECTION = COLLECT
}
