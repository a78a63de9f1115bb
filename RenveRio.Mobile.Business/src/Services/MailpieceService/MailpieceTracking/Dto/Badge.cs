/*
 * A titled badge with a flag for showing a separator.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class Badge
{
    public string Title { get; set; }

    public bool ShowSeparator { get; set; }
}
