/*
 * Wraps a list of mailpiece key strings in one serializable object.
 */
namespace RenveRio.Mobile.Business.Services.Mailpiece.MailpieceTracking.Dto;

public class MailpieceKeyList
{
    public IList<string> Keys { get; set; }
}
