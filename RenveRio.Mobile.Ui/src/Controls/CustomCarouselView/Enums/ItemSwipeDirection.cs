/*
 * The four swipe directions, numbered 0 to 3 from Left to Down.
 */
namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.Enums
{
    public enum ItemSwipeDirection
    {
        Left = 0,
        Right = 1,
        Up = 2,
        Down = 3,
    }
}
