/*
 * Six payment brands, implicitly numbered 0 to 5 in declaration order.
 */
namespace RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;

public enum PaymentBrandType
{
    VISA,
    AMEX,
    MASTER,
    E_WALLET,
    TWINT,
    POSTFINANCECARD
}
