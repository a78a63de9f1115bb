/*
 * A billed amount, both as display text and as a nullable float with its currency.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class BillingAmount
{
    public string Title { get; set; }
    public string DisplayableAmount { get; set; }
    public string Currency { get; set; }
    public float? Amount { get; set; }
}
