/*
 * Holds an address split into fields: three name lines, street, house number, zip code, city and
 * country.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class AddressDetail
{
    public string Name1 { get; set; }
    public string Name2 { get; set; }
    public string Name3 { get; set; }
    public string Street { get; set; }
    public string HouseNumber { get; set; }
    public string ZipCode { get; set; }
    public string City { get; set; }
    public string Country { get; set; }
}
