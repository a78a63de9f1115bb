namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

/// <summary>
/// UNKNOWN is 0, so an unset product code reads as UNKNOWN.
/// </summary>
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
    SEMSP
}
