namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto
{
    /// <summary>
    /// PARCEL is the default value of 0.
    /// </summary>
    public enum MailpieceCompactType
    {
        PARCEL,
        LETTER,

        // Names the app's screens use as well
        EAN128 = 2,
        LP = 3,
        LS = 4,
        Mail = 5,
        TUTConsignment = 6,
        Value = 7,
        Parcel = PARCEL
    }
}
