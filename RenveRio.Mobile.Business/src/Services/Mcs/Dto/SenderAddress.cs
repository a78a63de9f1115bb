/*
 * Sender of a new mailpiece: an unmarked Title, plus first and last name, street, house number,
 * postcode and city, each marked PiiData.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.Mcs.Dto;

public class SenderAddress
{
    public string Title { get; set; }

    [PiiData]
    public string FirstName { get; set; }

    [PiiData]
    public string LastName { get; set; }

    [PiiData]
    public string Street { get; set; }

    [PiiData]
    public string HouseNumber { get; set; }

    [PiiData]
    public string Postcode { get; set; }

    [PiiData]
    public string City { get; set; }
}
