namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto
{
    /// <summary>
    /// OPEN is implicitly 0 and UNKNOWN is set to 0, so both share that value and a default
    /// instance is both.
    /// </summary>
    public enum BillingItemStatus
    {
        OPEN,
        PAID,
        UNPAID,
        CANCELLED,
        UNKNOWN = 0,

        // Names the app's screens use as well
        NotCompleted = 4,
        Paid = PAID
    }
}
