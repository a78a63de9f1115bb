/*
 * Tells how a mailpiece is identified: BARCODE (0) or MOBILE_CODE (1).
 */
namespace RenveRio.Mobile.Business.Services.Mcs.Dto.Enum
{
    public enum MailpieceIdType
    {
        BARCODE,
        MOBILE_CODE
    }
}
