namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto
{
    /// <summary>
    /// POSTBOX is the default value of 0.
    /// </summary>
    public enum MailpieceAddressType
    {
        POSTBOX,
        POST_OFFICE,
        PICK_POST,
        DALMENIX_24,
        OTHER,

        // Names the app's screens use as well
        Avis = POST_OFFICE,
        DalmeNix24 = DALMENIX_24,
        Unknown = 7
    }
}
