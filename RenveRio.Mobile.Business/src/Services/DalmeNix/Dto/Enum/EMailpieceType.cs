/*
 * Two mail item kinds: PARCEL is 0 and the default, LETTER is 1.
 */
namespace RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

public enum EMailpieceType
{
    PARCEL,
    LETTER
}
