/*
 * Bundles the payment settings with both a withdrawal and a deposit sub-request. Unlike
 * OneClickPaymentRequest it has no PaymentType field, and PaymentMethod may be null.
 */
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;

public class PaymentInitiatorRequest
{
    public EPaymentMailpieceType PaymentMailpieceType { get; set; }
    public ELanguage Lang { get; set; }
    public EEnvironment Environment { get; set; }
    public EPaymentMethod? PaymentMethod { get; set; }
    public WithdrawalPaymentRequest WithdrawalRequest { get; set; }
    public DepositPaymentRequest DepositRequest { get; set; }
}
