/*
 * Lists the tags a mailpiece can carry; some screen names alias wire tags instead of adding new
 * values.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto
{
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
        /// Any reference to this member raises an obsolete warning at compile time.
        /// </summary>
        [Obsolete]
        POSTBOX_DELIVERY_POSSIBLE,

        // Names the app's screens use as well
        AdjustDelivery = 8,
        BUSINESS = 9,
        BulkConsignment = 10,
        CONSUMER = 11,
        /// <summary>
        /// CREATED and FromLS both equal DELETABLE (3), so a switch statement cannot give them
        /// separate case labels.
        /// </summary>
        CREATED = DELETABLE,
        Delivered = 13,
        FromLS = DELETABLE,
        HasEvidence = 15,
        NotFound = 16,
        /// <summary>
        /// OwnConsignment equals OPEN (1).
        /// </summary>
        OwnConsignment = OPEN
    }
}
