/*
 * Lists payment methods; ONLINE is 0, so an unset value means ONLINE.
 */
namespace RenveRio.Mobile.Business.Services.Mcs.Dto.Enum
{
    public enum PaymentMethod
    {
        ONLINE,
        INVOICE
    }
}
