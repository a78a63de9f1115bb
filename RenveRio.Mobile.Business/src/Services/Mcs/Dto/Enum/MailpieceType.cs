namespace RenveRio.Mobile.Business.Services.Mcs.Dto.Enum
{
    /// <summary>
    /// This differs from MailpieceCompactType, where PARCEL comes first.
    /// </summary>
    public enum MailpieceType
    {
        LETTER,
        PARCEL,

        // Names the app's screens use as well
        Letter = LETTER,
        Parcel = PARCEL
    }
}
