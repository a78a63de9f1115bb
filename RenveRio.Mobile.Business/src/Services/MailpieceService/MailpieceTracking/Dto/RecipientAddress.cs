/*
 * Recipient address in tracking data, with three name lines and street and house number in one
 * field; all seven fields are marked PiiData.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class RecipientAddress
{
    [PiiData]
    public string Name1 { get; set; }

    [PiiData]
    public string Name2 { get; set; }

    [PiiData]
    public string Name3 { get; set; }

    [PiiData]
    public string StreetHouseNumber { get; set; }

    [PiiData]
    public string ZipCode { get; set; }

    [PiiData]
    public string City { get; set; }

    [PiiData]
    public string Country { get; set; }
}
