namespace RenveRio.Mobile.Business.Common;

/// <summary>
/// The kinds of error the pickup-customer API reports by code (see PickPostCustomerApiException).
/// Duplicate is the name the account screen uses for an already existing customer number.
/// </summary>
public enum PickPostCustomerErrorCode
{
    UNKNOWN,
    CUSTOMER_NOT_FOUND,
    CUSTOMER_NUMBER_ALREADY_EXISTS,
    Duplicate = CUSTOMER_NUMBER_ALREADY_EXISTS,
    CUSTOMER_EMAIL_NOT_VALID,
    CUSTOMER_NUMBER_NOT_VALID,
    SAME_REQUEST_IN_PARALLEL
}
