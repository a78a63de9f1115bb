/*
 * Lists processing states, from DRAFT (0) through CONFIRMED (4).
 */
namespace RenveRio.Mobile.Business.Services.Mcs.Dto.Enum
{
    public enum ProcessingStatus
    {
        DRAFT,
        COMPLETED,
        REDEEMED,
        ACCEPTED,
        CONFIRMED,
    }
}
