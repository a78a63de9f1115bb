/*
 * Message carrying an optional mailpiece key and id, both null by default.
 */
namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments
{
    public class MyConsignmentListMessage
    {
        public string? MailpieceKey { get; set; }
        public string? MailpieceId { get; set; }

        public MyConsignmentListMessage(string? MailpieceKey = null, string? MailpieceId = null)
        {
            this.MailpieceKey = MailpieceKey;
            this.MailpieceId = MailpieceId;
        }

        /// <summary>
        /// Each access builds a new instance, so changing one never affects another.
        /// </summary>
        public static MyConsignmentListMessage Empty => new(null, null);
    }
}
