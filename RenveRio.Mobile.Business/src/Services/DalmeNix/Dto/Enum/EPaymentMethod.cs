namespace RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

/// <summary>
/// Ten methods with values 0 to 9; append new ones at the end to keep existing values stable.
/// </summary>
public enum EPaymentMethod
{
    AMEX,
    EFINANCE,
    ESR,
    MASTER,
    VISA,
    POSTFINANCECARD,
    VOUCHERGIFT,
    VOUCHEREMPLOYEE,
    EWALLET,
    TWINT,

    // Names the app's screens use as well
    WALLET = 10
}
