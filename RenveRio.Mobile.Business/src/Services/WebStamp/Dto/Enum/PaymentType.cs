namespace RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;

/// <summary>
/// TWINT appears here and in PaymentBrandType. The two enums are separate types and do not convert
/// into each other.
/// </summary>
public enum PaymentType
{
    ALIAS,
    DEBIT,
    PREPAID,
    TWINT,

    // Names the app's screens use as well
    CreditCard = ALIAS,
    MobileCodeStamps = PREPAID,
    Einmaleinkauf = 6,
    Gutschein = 7,
    Wallet = 8,
    Twint = TWINT
}
