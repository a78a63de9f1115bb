/*
 * Pickup place description and address; every field is tagged as personal data.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class PickupLocation
{
    [PiiData]
    public string Description { get; set; }
    [PiiData]
    public string Street { get; set; }
    [PiiData]
    public string HouseNumber { get; set; }
    [PiiData]
    public string ZipCode { get; set; }
    [PiiData]
    public string City { get; set; }
}
