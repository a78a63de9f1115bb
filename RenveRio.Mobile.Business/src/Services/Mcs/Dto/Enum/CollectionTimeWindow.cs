/*
 * Lists collection time windows, with UNKNOWN as the default 0.
 */
namespace RenveRio.Mobile.Business.Services.Mcs.Dto.Enum
{
    public enum CollectionTimeWindow
    {
        UNKNOWN,
        FROM_7_30_AM,
        FROM_9AM_TO_12PM,
        FROM_11AM_TO_14PM,
        FROM_13PM_TO_16PM,
        FROM_15PM_TO_18PM
    }
}
