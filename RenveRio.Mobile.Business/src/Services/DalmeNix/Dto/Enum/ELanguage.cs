/*
 * Four language codes, DE through EN, numbered 0 to 3 by position.
 */
namespace RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

public enum ELanguage
{
    DE,
    FR,
    IT,
    EN
}
