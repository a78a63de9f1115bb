namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

/// <summary>
/// The condition of the goods listed in a claim.
/// </summary>
public enum GoodsType
{
    DAMAGED,
    MISSING,
    UNDAMAGED,

    // Names the app's screens use as well
    ACBike = MISSING,
    DamagedGoods = DAMAGED,
    Motorbike = DAMAGED,
    UndamagedGoods = UNDAMAGED,
    Damaged = DAMAGED,
    Missing = MISSING,
    Undamaged = UNDAMAGED
}
