/*
 * Withdrawal part of a payment: compartment id, an optional notification code and an optional
 * signature string marked PiiData.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;

public class WithdrawalPaymentRequest
{
    public string CompartmentId { get; set; }
    public string? NotificationCode { get; set; }
    [PiiData]
    public string? SignatureJPG { get; set; }
}
