namespace RenveRio.Mobile.Business.Models;

/// <summary>
/// The result the billing-online web flow reports back through the app's link (the first path
/// segment of "sellevexmobile://billingonline/..."). The upper-case names are the spellings the
/// payment pages send for the same results.
/// </summary>
public enum EBillingOnlineState
{
    Success,
    Error,
    PaymentError,
    Finished,
    BillingOnlineAvailableActivated,
    SUCCESS = Success,
    DECLINED = PaymentError
}
