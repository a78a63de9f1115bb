/*
 * Carries a single CompartmentId string, which is null when absent.
 */
namespace RenveRio.Mobile.Business.Services.DalmeNix.Dto.Response;

public class OneClickPaymentResponse
{
    public string? CompartmentId { get; set; }
}
