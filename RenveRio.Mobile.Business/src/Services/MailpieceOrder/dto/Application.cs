/*
 * Lists client applications, with UNKNOWN as the default 0 value.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceOrder.dto
{
    public enum Application
    {
        UNKNOWN,
        WEB,
        RENVERIO
    }
}
