/*
 * Mailpiece kinds are numbered 0 to 4, with aliases sharing those numbers, plus CONSIGNMENT as 9
 * and DELIVERY as 10, which leaves 5 to 8 unnamed.
 */
namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

public enum MailpieceType
{
    UNKNOWN = 0,
    PARCEL = 1,
    LETTER = 2,
    LETTER_A = 3,
    LETTER_B = 4,

    // Names the app's screens use as well
    APost = LETTER_A,
    BPost = LETTER_B,
    BuendelsendungEinschreiben = LETTER_A,
    BuendelsendungNichtEingeschrieben = LETTER_B,
    CONSIGNMENT = 9,
    DELIVERY = 10,
    Letter = LETTER,
    Parcel = PARCEL
}
