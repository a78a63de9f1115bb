/*
 * Signed steps: Prev is -1, Current 0 and Next 1, while Null is 999.
 */
namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.Enums
{
    public enum AnimationDirection
    {
        Prev = -1,
        Current = 0,
        Next = 1,
        Null = 999
    }
}
