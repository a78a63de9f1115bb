/*
 * Wraps a list of mailpiece id strings in one object.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class MailpieceIdList
{
    public IList<string> Ids { get; set; }
}
