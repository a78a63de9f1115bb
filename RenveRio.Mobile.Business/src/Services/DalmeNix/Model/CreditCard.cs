/*
 * Describes a stored card with an optional payment method and an enabled flag. The card number and
 * expiry are both marked with the SensitiveData attribute.
 */
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.DalmeNix.Model;

public class CreditCard
{
    public EPaymentMethod? Method { get; set; }

    [SensitiveData]
    public string? CardNumber { get; set; }

    [SensitiveData]
    public string? ExpiryDate { get; set; }
    public bool? Enabled { get; set; }
}
