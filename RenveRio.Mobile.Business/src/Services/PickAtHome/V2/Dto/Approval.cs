using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto
{
    /// <summary>
    /// Payment step returned for an order.
    /// </summary>
    public class Approval
    {
        /// <summary>
        /// URL to the Website that lets the sender do the payment.
        /// </summary>
        [SensitiveData]
        public string PaymentUrl { get; set; }
    }
}
