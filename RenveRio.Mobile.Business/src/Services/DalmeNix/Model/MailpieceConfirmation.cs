/*
 * Mailpiece id with an optional integer amount, listed inside EmailConfirmationRequest.
 */
namespace RenveRio.Mobile.Business.Services.DalmeNix.Model;

public class MailpieceConfirmation
{
    public string MailpieceId { get; set; }
    public int? Amount { get; set; }
}
