/*
 * Phone and fax numbers of a location, as plain strings.
 */
namespace RenveRio.Mobile.Business.Services.LocationSearch.Dto;

public class ContactDto
{
    public string Phone { get; set; }
    public string Fax { get; set; }
}
