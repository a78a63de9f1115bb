namespace RenveRio.Mobile.Business.Services.WebStamp.Dto.Enum;

/// <summary>
/// Names may travel as text in payment data, so keep member names unchanged.
/// </summary>
public enum PaymentGatewayType
{
    BILLING_ONLINE,
    KUREPO,

    // Names the app's screens use as well
    CompanySpecific = 2
}
