/*
 * Holds a single integer credit balance, marked with SensitiveData.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response;

public class AccountBalanceResponse
{
    [SensitiveData]
    public int CurrentKlpCreditBalance { get; set; }
}
