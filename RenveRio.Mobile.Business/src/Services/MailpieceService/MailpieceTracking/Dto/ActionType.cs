/*
 * Lists tracking actions; DELETE is the only member, with value 0.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto
{
    public enum ActionType
    {
        DELETE
    }
}
