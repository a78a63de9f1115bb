/*
 * One tracking event: title, subtitle, timestamp and code. It also holds customs contact data from
 * the Mailpiece namespace and a link to import customs information.
 */
using RenveRio.Mobile.Business.Services.Mailpiece.MailpieceTracking.Dto;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class MailpieceEventSummary
{
    public string Title { get; set; }
    
    public string Subtitle { get; set; }
    
    public DateTimeOffset Timestamp { get; set; }
    
    public string Code { get; set; }
    
    public CustomsContactInformation CustomsContactInformation { get; set; }
    
    public string ImportCustomsInformationUrl { get; set; }
}
