/*
 * Wraps an optional mailpiece id in a message object; leaving out the argument leaves the id null.
 */
namespace RenveRio.Mobile.ViewModel.Pages.DamageCase
{
    public class DamageCaseIdentifyMessage
    {
        public DamageCaseIdentifyMessage(string? mailpieceId = null)
        {
            MailpieceId = mailpieceId;
        }

        public string? MailpieceId { get; set; }
    }
}
