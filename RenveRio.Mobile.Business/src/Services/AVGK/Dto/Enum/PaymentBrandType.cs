namespace RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;

/// <summary>
/// Card brand of a parcel payment method. Names travel as text, so keep them unchanged.
/// </summary>
public enum PaymentBrandType
{
    VISA,
    AMEX,
    MASTER,
    E_WALLET,
    TWINT,
    POSTFINANCECARD
}
