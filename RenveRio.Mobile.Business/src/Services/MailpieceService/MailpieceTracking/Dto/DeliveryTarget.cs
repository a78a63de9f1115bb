/*
 * Lists delivery destinations; NONE shares value 0 with POST_OFFICE.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto
{
    public enum DeliveryTarget
    {
        POST_OFFICE,
        PERSON,
        PICK_POST,
        DALMENIX_24,
        AUTHORIZED_PERSON,
        NONE = 0
    }
}
