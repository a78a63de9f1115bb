/*
 * Maps the payment-brand enums from three service DTO namespaces onto the shared
 * CreditCardBrandType, so callers get one brand value whichever backend reported the payment. The
 * aliases are needed because two source enums share the name PaymentBrandType. Each method is a
 * stateless switch, and any value without an explicit arm becomes UNKNOWN.
 */
using RenveRio.Mobile.Business.Common;
using AVGKPaymentType = RenveRio.Mobile.Business.Services.AVGK.Dto.Enum.PaymentBrandType;
using WSPaymentType = RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum.PaymentBrandType;
using MYPPaymentType = RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum.EPaymentMethod;

namespace RenveRio.Mobile.Business.Services;

public static class CreditCardBrandExtensions
{
    public static CreditCardBrandType ToCreditCartBrandType(this AVGKPaymentType paymentType)
    {
        // POSTFINANCECARD is the one member whose target name differs (POSTFINANCE); a member
        // added to the source enum later still compiles and falls to UNKNOWN.
        return paymentType switch
        {
            AVGKPaymentType.AMEX => CreditCardBrandType.AMEX,
            AVGKPaymentType.VISA => CreditCardBrandType.VISA,
            AVGKPaymentType.TWINT => CreditCardBrandType.TWINT,
            AVGKPaymentType.MASTER => CreditCardBrandType.MASTER,
            AVGKPaymentType.POSTFINANCECARD => CreditCardBrandType.POSTFINANCE,
            _ => CreditCardBrandType.UNKNOWN
        };
    }

    /// <summary>
    /// Shares its name with the AVGK overload; the compiler picks one by the receiver's enum type.
    /// </summary>
    public static CreditCardBrandType ToCreditCartBrandType(this WSPaymentType paymentType)
    {
        return paymentType switch
        {
            WSPaymentType.AMEX => CreditCardBrandType.AMEX,
            WSPaymentType.VISA => CreditCardBrandType.VISA,
            WSPaymentType.TWINT => CreditCardBrandType.TWINT,
            WSPaymentType.MASTER => CreditCardBrandType.MASTER,
            WSPaymentType.POSTFINANCECARD => CreditCardBrandType.POSTFINANCE,
            _ => CreditCardBrandType.UNKNOWN
        };
    }

    /// <summary>
    /// Applies the same five mappings to the DalmeNix enum as an expression body.
    /// </summary>
    public static CreditCardBrandType ToCreditCardBrandType(this MYPPaymentType ePaymentMethod) =>
        ePaymentMethod switch
        {
            MYPPaymentType.AMEX => CreditCardBrandType.AMEX,
            MYPPaymentType.VISA => CreditCardBrandType.VISA,
            MYPPaymentType.TWINT => CreditCardBrandType.TWINT,
            MYPPaymentType.MASTER => CreditCardBrandType.MASTER,
            MYPPaymentType.POSTFINANCECARD => CreditCardBrandType.POSTFINANCE,
            _ => CreditCardBrandType.UNKNOWN
        };
}
