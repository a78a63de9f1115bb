/*
 * Carries a single mailpiece description string.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking;

public class MailpieceDescriptionPayload
{
    public string Description { get; set; }
}
