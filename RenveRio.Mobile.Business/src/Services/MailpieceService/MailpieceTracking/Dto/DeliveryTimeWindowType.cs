/*
 * Lists delivery time windows; UNKNOWN shares value 0 with MONDAY_FRIDAY, the first member.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto
{
    public enum DeliveryTimeWindowType
    {
        MONDAY_FRIDAY,
        MONDAY_FRIDAY_ONLY_MORNING,
        MONDAY_FRIDAY_EVENING,
        SATURDAY_MORNING,
        SATURDAY,
        UNKNOWN = 0
    }
}
