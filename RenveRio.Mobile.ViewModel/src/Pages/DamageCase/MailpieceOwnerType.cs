namespace RenveRio.Mobile.ViewModel.Pages.DamageCase
{
    /// <summary>
    /// SENDER and RECIPIENT are the only two owner roles.
    /// </summary>
    public enum MailpieceOwnerType
    {
        SENDER,
        RECIPIENT,

        // Names the app's screens use as well
        Sender = SENDER,
        Recipient = RECIPIENT
    }
}
