namespace RenveRio.Mobile.Business.Common;

/// <summary>
/// The one set of card brands the app shows, whatever back end the card came from
/// (see CreditCardBrandExtensions). Wallet and Twint name the non-card sources.
/// </summary>
public enum CreditCardBrandType
{
    UNKNOWN,
    VISA,
    MASTER,
    AMEX,
    POSTFINANCE,
    TWINT,
    Twint,
    Wallet
}
