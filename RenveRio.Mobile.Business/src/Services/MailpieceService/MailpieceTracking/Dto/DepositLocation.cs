/*
 * Lists where a parcel can be deposited; UNKNOWN shares value 0 with HOUSE_ENTRANCE.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto
{
    public enum DepositLocation
    {
        HOUSE_ENTRANCE,
        LETTER_BOX,
        STAIRS,
        ADJACENT_ROOM,
        TERRACE,
        GARDEN_HOUSE,
        GARAGE,
        UNKNOWN = 0
    }
}
