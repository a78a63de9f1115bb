/*
 * Stages of a user interaction in order, from Started (0) to Ended (3).
 */
namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.Enums
{
    public enum UserInteractionStatus
    {
        Started = 0,
        Running = 1,
        Ending = 2,
        Ended = 3,
    }
}
