namespace RenveRio.Mobile.Business.Services.DalmeNix.Dto.Enum;

/// <summary>
/// Matches EPaymentMailpieceType member for member: DEPOSIT is 0 and WITHDRAWAL is 1.
/// </summary>
public enum EMailpieceOrderType
{
    DEPOSIT,
    WITHDRAWAL,

    // Names the app's screens use as well
    Collect = WITHDRAWAL,
    Deposit = DEPOSIT
}
