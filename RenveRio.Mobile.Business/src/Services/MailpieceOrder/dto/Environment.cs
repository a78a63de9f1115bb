/*
 * Lists deployment environments; UNKOWN is the default 0 value.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceOrder.dto
{
    public enum Environment
    {
        UNKOWN,
        TEST,
        INTEGRATION,
        PREVIEW,
        PRODUCTION,
    }
}
