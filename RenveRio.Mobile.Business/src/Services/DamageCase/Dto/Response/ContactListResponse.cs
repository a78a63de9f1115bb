/*
 * Wraps the optional list of full contacts in one response.
 */
namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;

public class ContactListResponse
{
    public IEnumerable<ContactResponse>? Contacts { get; set; }
}
