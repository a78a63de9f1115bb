/*
 * Reports the preferred payment type together with card and wallet details and the list of all
 * offered payment methods.
 */
using System.Collections.Generic;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response;

public class PreferredPaymentMethodResponse
{
    public EPaymentType Type { get; set; }
    public CreditCard CreditCard { get; set; }
    public Wallet Wallet { get; set; }
    public List<EPaymentMethod> AllOfferedMethods { get; set; }
}
