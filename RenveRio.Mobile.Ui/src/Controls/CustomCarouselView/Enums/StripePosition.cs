/*
 * Bottom is 0, so an unset StripePosition means Bottom, not Top.
 */
namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.Enums
{
    public enum StripePosition
    {
        Bottom = 0,
        Top = 1,
    }
}
