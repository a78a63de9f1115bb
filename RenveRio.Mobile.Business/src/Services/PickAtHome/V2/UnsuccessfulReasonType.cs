/*
 * Thirteen reasons with no explicit values, numbered 0 to 12 by position, so inserting a member
 * shifts every later number.
 */
namespace RenveRio.Mobile.Business.Services.PickAtHome.V2;

public enum UnsuccessfulReasonType
{
    CUSTOMER_NOT_PRESENT,
    CUSTOMER_DENIES_DELIVERY,
    MAILPIECEID_NOT_EQUAL_ORDER,
    UNKNOWN_ADDRESS,
    NOT_AT_APPOINTED_PLACE,
    NOT_PREPAID,
    INSUFFICIENTLY_PACKED,
    CONTENT_OVERSIZE,
    ORDER_UNKNOWN_AT_CUSTOMER,
    FAILED_TO_RELEASE_OUT_OF_LOCKED_BOX,
    NOT_PRESENT,
    OVERSIZE,
    NEW_POSTING_WITH_OVERSIZE
}
