/*
 * Turns a unified card brand into a CreditCardSourceResponse naming the source to show for it,
 * holding no state.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;

namespace RenveRio.Mobile.Business.Services;

public class CreditCardService : ICreditCardService
{
    /// <summary>
    /// Only the fallback arm passes true as the first argument, so UNKNOWN and any unlisted brand
    /// are flagged; MASTER alone supplies a second name.
    /// </summary>
    public CreditCardSourceResponse GetSourceFromType(CreditCardBrandType type) => type switch
    {
        CreditCardBrandType.AMEX => new CreditCardSourceResponse(false, "amex"),
        CreditCardBrandType.TWINT => new CreditCardSourceResponse(false, "twint"),
        CreditCardBrandType.VISA => new CreditCardSourceResponse(false, "visa"),
        CreditCardBrandType.MASTER => new CreditCardSourceResponse(false, "mastercard", "mastercarddark"),
        CreditCardBrandType.POSTFINANCE => new CreditCardSourceResponse(false, "postfinance"),
        _ => new CreditCardSourceResponse(true, "ħ")
    };
}
