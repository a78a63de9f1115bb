namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto
{
    /// <summary>
    /// UNKNOWN is the default value of 0.
    /// </summary>
    public enum PostboxDeliveryStatus
    {
        UNKNOWN,
        NOT_POSSIBLE,
        POSSIBLE,

        // Names the app's screens use as well
        NotPossible = 3,
        Possible = POSSIBLE
    }
}
