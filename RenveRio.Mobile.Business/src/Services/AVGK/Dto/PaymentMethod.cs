/*
 * Describes a stored payment method: its gateway, type and brand, and a balance, card number and
 * expiry date that are all tagged SensitiveData.
 */
using RenveRio.Mobile.Business.Diagnostics;
using RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;

namespace RenveRio.Mobile.Business.Services.AVGK.Dto;

public class PaymentMethod
{
    /// <summary>
    /// Unlike in Order, these enum properties carry no JSON converter attribute.
    /// </summary>
    public PaymentGatewayType? Gateway { get; set; }

    public PaymentType? Type { get; set; }

    public PaymentBrandType? Brand { get; set; }

    [SensitiveData]
    public decimal? Balance { get; set; }

    [SensitiveData]
    public string CardNumber { get; set; }

    [SensitiveData]
    public string ExpiryDate { get; set; }
}
