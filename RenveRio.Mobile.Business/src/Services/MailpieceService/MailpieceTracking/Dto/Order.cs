/*
 * An order on a mailpiece: id, nullable price, creation date, whether it can be cancelled, and its
 * services.
 */
namespace RenveRio.Mobile.Business.Services.MailpieceService.MailpieceTracking.Dto;

public class Order
{
    public string Id { get; set; }

    public float? Price { get; set; }

    public DateTimeOffset CreationDate { get; set; }

    public bool Cancellable { get; set; }

    public IList<OrderService> Services { get; set; }
}
