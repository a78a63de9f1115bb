namespace RenveRio.Mobile.Business.Services.AVGK.Dto.Enum;

/// <summary>
/// The gateway that settles a parcel payment. Sent as text.
/// </summary>
public enum PaymentGatewayType
{
    Ipf,
    CompanySpecific
}
