/*
 * Carries only an identifier string for the client context.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class ClientContext
{
    public string Id { get; set; }
}
