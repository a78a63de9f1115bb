namespace RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

/// <summary>
/// Not marked Flags, though WALLET_OR_ALIAS (3) equals ALIAS (1) | WALLET (2).
/// </summary>
public enum EPaymentType
{
    NONE,
    ALIAS,
    WALLET,
    WALLET_OR_ALIAS,

    // Names the app's screens use as well
    AUTHORIZED_CREDITCARD = 4,
    CARD = 5,
    CREDITCARD = 6,
    Creditcard = 7,
    OneClickCreditcard = 8,
    OneClickWallet = 9,
    PREPAID = 10
}
