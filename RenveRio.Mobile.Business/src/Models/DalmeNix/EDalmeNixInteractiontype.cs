namespace RenveRio.Mobile.Business.Models.DalmeNix;

/// <summary>
/// What the user came to the DalmeNix terminal for; the terminal flow branches on it.
/// </summary>
public enum EDalmeNixInteractiontype
{
    User,
    Deposit = User,
    DEPOSIT = Deposit,
    Pickup,
    Collect = Pickup,
    CollectionCode = Pickup,
    Withdrawal = Pickup,
    SendParcel = Deposit,
    Eingabe = Pickup,
    TRACK_AND_TRACE = Deposit
}
