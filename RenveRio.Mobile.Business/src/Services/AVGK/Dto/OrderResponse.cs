/*
 * Returns the created order's id, plus a handover code and a payment URL that are both tagged
 * SensitiveData.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class OrderResponse
{
    public string OrderId { get; set; }

    [SensitiveData]
    public string HandoverCode { get; set; }

    [SensitiveData]
    public string PaymentUrl { get; set; }
}
