namespace RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;

/// <summary>
/// How a parcel order is paid. Read and written as text (JsonNullableEnumStringConverter), so keep
/// member names unchanged.
/// </summary>
public enum PaymentType
{
    CREDITCARD,
    CREDIT_CARD,
    BALANCE,
    PREPAID,
    Einmaleinkauf,
    Gutschein,
    Wallet,
    Twint
}
