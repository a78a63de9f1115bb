/*
 * Carries only an optional signature string, marked PiiData.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Request;

public class WithdrawalRequest
{
    [PiiData]
    public string? SignatureJPG { get; set; }
}
