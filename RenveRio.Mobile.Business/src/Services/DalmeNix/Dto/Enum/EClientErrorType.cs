/*
 * Error types for the DalmeNix client: the first twenty-one names take 0 to 20 by position, the
 * screen names take 21 to 32 except 27, and TerminalOccupied shares 8 with TERMINAL_FULL.
 */
namespace RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

public enum EClientErrorType
{
    UNKNOWN,
    SESSION_NOT_ACTIVE,
    PRODUCT_NOT_ALLOWED,
    FRANKING_LICENSE_NOT_VALID,
    CUSTOMER_NOT_PKP_REGISTERED,
    MAILPIECE_MISSMATCH,
    COMPARTMENT_IN_WRONG_STATE,
    SIGNATURE_MISSING,
    TERMINAL_FULL,
    COMPARTMENT_DIMENSIONS_MISSING,
    MAILPIECE_ALREADY_IN_TERMINAL,
    PKP_CUSTOMER_ID_MISSING,
    TERMINAL_FEATURE_NOT_SUPPORTED,
    WITHDRAWAL_PAYMENT_EXPECTED,
    DEPOSIT_PAYMENT_EXPECTED,
    TARIFF_NOT_FOUND,
    COMPARTMENT_NOT_CLOSED,
    COMPARTMENT_OPEN_FAILED,
    BILLINGONLINE_REQUEST_FAILED,
    BILLINGONLINE_RESPONSE_ERROR,
    KLP_PROFILE_NOT_FOUND,

    // Names the app's screens use as well
    CompartmentNotClosedTimeout = 21,
    CompartmentNotClosedUserCanceled = 22,
    /// <summary>
    /// Its value is 23, separate from COMPARTMENT_OPEN_FAILED at 17, so the two never compare
    /// equal.
    /// </summary>
    CompartmentOpenFailed = 23,
    MISSING_ADDRESS_VERIFICATION = 24,
    NO_MAILPIECE_CONNECTED = 25,
    ScannedCodeLicenceNotAllowed = 26,
    /// <summary>
    /// Equal to TERMINAL_FULL, so ToString on the value 8 may print either name.
    /// </summary>
    TerminalOccupied = TERMINAL_FULL,
    CompartmentTimeout = 28,
    CompartmentTimeoutWithPayment = 29,
    CompartmentTimeoutWithdrawalPackstation = 30,
    CompartmentTimeoutWithdrawalPackstationWithPayment = 31,
    CompartmentOpenAgainRequired = 32
}
