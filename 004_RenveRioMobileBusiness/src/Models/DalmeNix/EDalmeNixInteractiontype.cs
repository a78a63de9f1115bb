namespace RenveRio.Mobile.Business.Models.DalmeNix;

/// <summary>
/// What the user came to the DalmeNix terminal for; the terminal flow branches on it.
/// </summary>
public enum EDalmeNixInteractiontype
{
    User,
    Deposit,
    DEPOSIT = Deposit,
    Pickup,
    Collect,
    CollectionCode,
    Withdrawal,
    SendParcel,
    Eingabe,
    TRACK_AND_TRACE
}
