/*
 * Four language codes, DE to EN, in the same order as ELanguage.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

public enum LanguageType
{
    DE,
    FR,
    IT,
    EN
}
