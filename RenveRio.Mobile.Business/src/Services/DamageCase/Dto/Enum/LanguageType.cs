/*
 * Four language codes; DE is 0, the value of an unset field.
 */
namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

public enum LanguageType
{
    DE,
    FR,
    IT,
    EN
}
