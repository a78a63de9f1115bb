/*
 * Returns a URL marked SensitiveData, with optional location and compartment id strings. Every
 * field may be null.
 */
using RenveRio.Mobile.Business.Diagnostics;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model.Dto.Response;

public class BillingOnlinePaymentUrlResponse
{
    [SensitiveData]
    public string? BillingonlineUrl { get; set; }
    public string? Location { get; set; }
    public string? CompartmentId { get; set; }
}
