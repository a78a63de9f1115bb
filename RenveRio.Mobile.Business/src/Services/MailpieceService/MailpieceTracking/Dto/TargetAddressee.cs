/*
 * Addressee targeted by a forward order, with company, names and a street kept apart from the
 * house number; all seven fields are marked PiiData.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class TargetAddressee
{
    [PiiData]
    public string Company { get; set; }

    [PiiData]
    public string FirstName { get; set; }

    [PiiData]
    public string LastName { get; set; }

    [PiiData]
    public string Street { get; set; }

    [PiiData]
    public string HouseNumber { get; set; }

    [PiiData]
    public string ZipCode { get; set; }

    [PiiData]
    public string City { get; set; }
}
