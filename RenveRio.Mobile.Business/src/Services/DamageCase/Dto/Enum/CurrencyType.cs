/*
 * Currency codes; CHF is 0, so an unset value reads as CHF.
 */
namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

public enum CurrencyType
{
    CHF,
    EUR,
    USD,
    GBP,
    AUD,
    CAD,
    HKD,
    YEN,
    CNY
}
