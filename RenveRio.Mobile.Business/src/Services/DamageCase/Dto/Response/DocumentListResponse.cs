/*
 * Wraps the optional list of documents in one response.
 */
namespace RenveRio.Mobile.Business.Services.DamageCase.Dto.Response;

public class DocumentListResponse
{
    public IEnumerable<DocumentResponse>? Documents { get; set; }
}
