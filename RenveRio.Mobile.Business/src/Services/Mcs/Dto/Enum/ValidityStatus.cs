/*
 * Marks an item VALID (0) or EXPIRED (1); MCS mailpiece queries use it as a filter.
 */
namespace RenveRio.Mobile.Business.Services.Mcs.Dto.Enum
{
    public enum ValidityStatus
    {
        VALID,
        EXPIRED
    }
}
