namespace RenveRio.Mobile.Business.Models;

/// <summary>
/// The outcome the online payment page reports back through the app link
/// (…/billingonline/{state}?service=…). The link names the state in either case and the screens
/// compare against different names, so the names of one outcome are the same value: every kind of
/// failure, a declined payment included, is ERROR.
/// </summary>
public enum EBillingOnlineState
{
    SUCCESS,
    Success = SUCCESS,

    ERROR,
    Error = ERROR,
    Failure = ERROR,
    PaymentError = ERROR,
    DECLINED = ERROR,

    RETRY,
    Retry = RETRY,

    /// <summary>
    /// The payment process was closed.
    /// </summary>
    Finished,

    /// <summary>
    /// Online payment was switched on for the user.
    /// </summary>
    BillingOnlineAvailableActivated
}
