/*
 * Bundles the payment settings with both a withdrawal and a deposit sub-request. It has the same
 * fields as PaymentInitiatorRequest, plus a nullable PaymentType.
 */
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;
using RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Dto.Request;

public class OneClickPaymentRequest
{
    public EPaymentType? PaymentType { get; set; }
    public EPaymentMailpieceType PaymentMailpieceType { get; set; }
    public ELanguage Lang { get; set; }
    public EEnvironment Environment { get; set; }
    public EPaymentMethod? PaymentMethod { get; set; }
    public WithdrawalPaymentRequest WithdrawalRequest { get; set; }
    public DepositPaymentRequest DepositRequest { get; set; }
}
