namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto
{
    /// <summary>
    /// PARCEL is the default value of 0.
    /// </summary>
    public enum MailpieceCompactType
    {
        PARCEL,
        LETTER
    }
}
