/*
 * Lists payment methods; NONE is value zero, so it is the default.
 */
namespace RenveRio.Mobile.ViewModel.Controls.Payment
{
    public enum EPaymentMethod
    {
        NONE,
        OTHER,
        CREDITCARD,
        TWINT,
        WALLET
    }
}
