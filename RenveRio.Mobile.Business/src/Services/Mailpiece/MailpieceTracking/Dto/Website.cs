/*
 * One link entry: a URL paired with its display title.
 */
namespace RenveRio.Mobile.Business.Services.Mailpiece.MailpieceTracking.Dto;

public class Website
{
    public string Url { get; set; }

    public string Title { get; set; }
}
