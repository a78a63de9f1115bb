/*
 * Order id with a payment URL marked as sensitive data.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.MailpieceOrder.dto;

public class OrderPaymentInformation
{
    public string OrderId { get; set; }
    [SensitiveData]
    public string Url { get; set; }
}
