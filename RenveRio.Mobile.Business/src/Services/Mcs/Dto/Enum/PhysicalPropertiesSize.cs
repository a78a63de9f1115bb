/*
 * Lists size classes: UNKNOWN (0), then SMALL, MEDIUM and LARGE.
 */
namespace RenveRio.Mobile.Business.Services.Mcs.Dto.Enum
{
    public enum PhysicalPropertiesSize
    {
        UNKNOWN,
        SMALL,
        MEDIUM,
        LARGE
    }
}
