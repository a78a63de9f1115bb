/*
 * Extra service on a mailpiece, identified by code, with title, description and delivery details.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class ValueAddedService
{
    public string Code { get; set; }
    public string Title { get; set; }
    public string Description { get; set; }
    public string DeliveryDetails { get; set; }
}
