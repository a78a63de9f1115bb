/*
 * A customs fee order: EsrNumber is marked SensitiveData, the fee may be null, and Paid flags
 * payment.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class CustomsFeeOrder
{
    [SensitiveData]
    public string EsrNumber { get; set; }
    
    public float? CustomsFee { get; set; }
    
    public bool Paid { get; set; }
}
