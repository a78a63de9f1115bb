/*
 * Holds customs contact details: PhoneNumber and Email are marked PiiData, and Websites lists
 * titled links.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.Mailpiece.MailpieceTracking.Dto;

public class CustomsContactInformation
{
    [PiiData]
    public string PhoneNumber { get; set; }

    [PiiData]
    public string Email { get; set; }
        
    public IList<Website> Websites { get; set; }
}
