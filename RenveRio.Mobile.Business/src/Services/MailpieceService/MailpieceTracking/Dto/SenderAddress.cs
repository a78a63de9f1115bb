/*
 * Sender address in tracking data. It has the same layout as the tracking RecipientAddress: three
 * name lines, combined street and house number, zip code, city and country, all marked PiiData.
 */
using System.Text.Json.Serialization;
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Utilities;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class SenderAddress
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
