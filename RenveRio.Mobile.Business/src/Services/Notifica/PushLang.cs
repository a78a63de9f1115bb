/*
 * Lower-case codes, numbered 0 to 3, that INotificaServiceApi puts into URL paths by name.
 */
namespace RenveRio.Mobile.Business.Services.Notifica;

public enum PushLang
{
    de,
    fr,
    it,
    en
}
