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
    TWINT
}
