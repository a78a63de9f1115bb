namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto
{
    /// <summary>
    /// UNKNOWN is the default value of 0; keep new members at the end.
    /// </summary>
    public enum MailpieceStatus
    {
        UNKNOWN,
        NOT_YET_SENT,
        ON_GOING_DELIVERY,
        WAITING_FOR_PICKUP,
        DELIVERED,
        RETURNED,

        // Names the app's screens use as well
        NewPosted = 6,
        PreReserved = 7,
        Delivered = DELIVERED
    }
}
