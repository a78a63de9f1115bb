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
    ACBike = 3,
    DamagedGoods = 4,
    Motorbike = 5,
    UndamagedGoods = 6,
    Damaged = DAMAGED,
    Missing = MISSING,
    Undamaged = UNDAMAGED
}
