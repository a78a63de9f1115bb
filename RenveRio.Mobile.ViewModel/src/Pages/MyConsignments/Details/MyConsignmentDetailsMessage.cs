/*
 * Holds the key and id of a mailpiece, both null unless given, and Empty returns a new instance
 * with neither set.
 */
namespace RenveRio.Mobile.ViewModel.Pages.MyConsignments.Details;

public class MyConsignmentDetailsMessage
{
    public string MailpieceKey { get; set; }

    public string MailpieceId { get; set; }

    public MyConsignmentDetailsMessage(string MailpieceKey = null, string MailpieceId = null)
    {
        this.MailpieceKey = MailpieceKey;
        this.MailpieceId = MailpieceId;
    }

    public static MyConsignmentDetailsMessage Empty => new MyConsignmentDetailsMessage();
}
