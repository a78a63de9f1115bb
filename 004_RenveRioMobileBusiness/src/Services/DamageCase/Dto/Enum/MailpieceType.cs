namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Enum;

/// <summary>
/// The kind of mailpiece. UNKNOWN is 0, and letters are split into A and B.
/// </summary>
public enum MailpieceType
{
    UNKNOWN = 0,
    PARCEL = 1,
    LETTER = 2,
    LETTER_A = 3,
    LETTER_B = 4,

    // Names the app's screens use as well
    APost = 5,
    BPost = 6,
    BuendelsendungEinschreiben = 7,
    BuendelsendungNichtEingeschrieben = 8,
    CONSIGNMENT = 9,
    DELIVERY = 10,
    Letter = LETTER,
    Parcel = PARCEL
}
