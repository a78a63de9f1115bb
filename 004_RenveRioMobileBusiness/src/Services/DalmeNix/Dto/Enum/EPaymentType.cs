namespace RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

/// <summary>
/// Not marked Flags, though WALLET_OR_ALIAS (3) equals ALIAS (1) | WALLET (2).
/// </summary>
public enum EPaymentType
{
    NONE,
    ALIAS,
    WALLET,
    WALLET_OR_ALIAS
}
