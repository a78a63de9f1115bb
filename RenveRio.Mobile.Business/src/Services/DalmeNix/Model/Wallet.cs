/*
 * Optional payment method with an integer credit balance marked SensitiveData. The balance field
 * has the same name as the one in AccountBalanceResponse.
 */
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model;

public class Wallet
{
    public EPaymentMethod? Method { get; set; }
    [SensitiveData]
    public int CurrentKlpCreditBalance { get; set; }
}
