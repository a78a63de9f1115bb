namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

/// <summary>
/// The condition of the goods listed in a claim.
/// </summary>
public enum GoodsType
{
    DAMAGED,
    MISSING,
    UNDAMAGED
}
