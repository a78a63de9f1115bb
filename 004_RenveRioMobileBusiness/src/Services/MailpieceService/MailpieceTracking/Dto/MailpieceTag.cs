namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto
{
    /// <summary>
    /// UNKNOWN is the default value of 0.
    /// </summary>
    public enum MailpieceTag
    {
        UNKNOWN,
        OPEN,
        COMPLETE,
        DELETABLE,
        SERVICES_AVAILABLE,
        USER_IS_ADDRESSEE,
        USER_IS_SENDER,

        /// <summary>
        /// The member stays so existing values still map, but using it gives a warning;
        /// PostboxDeliveryStatus is separate.
        /// </summary>
        [Obsolete]
        POSTBOX_DELIVERY_POSSIBLE
    }
}
