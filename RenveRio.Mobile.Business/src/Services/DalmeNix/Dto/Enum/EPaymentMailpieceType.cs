namespace RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

/// <summary>
/// Same members and values as EMailpieceOrderType, but a separate type.
/// </summary>
public enum EPaymentMailpieceType
{
    DEPOSIT,
    WITHDRAWAL,

    // Names the app's screens use as well
    COLLECTIVE_AVIZ = WITHDRAWAL,
    VALUABLE = DEPOSIT
}
