/*
 * Lists payment states; NONE is the default 0 and PAID is 1.
 */
namespace RenveRio.Mobile.Business.Services.Mcs.Dto.Enum
{
    public enum PaymentStatus
    {
        NONE,
        PAID,
    }
}
