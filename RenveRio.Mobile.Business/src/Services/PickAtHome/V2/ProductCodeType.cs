/*
 * Product codes: UNKNOWN is 0 and the default, the rest follow up to 9, and the screen names use
 * 10 to 17.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

public enum ProductCodeType
{
    UNKNOWN,
    PRI,
    ECO,
    VL,
    PRISP,
    ECOSP,
    SEM,
    PRICEC,
    ECOCEC,
    SEMSP,

    // Names the app's screens use as well
    COURIERERROG = 10,
    COURIERRETURN = 11,
    COURIERTOP = 12,
    Letter = 13,
    Maxiletter = 14,
    PACK = 15,
    PACKAGE = 16,
    Postletter = 17
}
