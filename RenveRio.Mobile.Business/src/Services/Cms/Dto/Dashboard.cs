/*
 * Holds CMS dashboard messages and products; both start as empty sequences rather than null.
 */
namespace RenveRio.Mobile.Business.Services.Cms.Dto;

public class Dashboard
{
    public IEnumerable<Message> Messages { get; set; } = Enumerable.Empty<Message>();

    public IEnumerable<Product> Products { get; set; } = Enumerable.Empty<Product>();
}
