/*
 * Carries an optional billing-online state, a service string and query parameters as a name/value
 * collection, all of them settable.
 */
using System.Collections.Specialized;
using RenveRio.Mobile.Business.Models;

namespace RenveRio.Mobile.ViewModel.Messages
{
    public class BillingOnlineMessage
    {
        public EBillingOnlineState? State { get; set; }

        public string Service { get; set; }

        public NameValueCollection QueryParams { get; set; }
    }
}
