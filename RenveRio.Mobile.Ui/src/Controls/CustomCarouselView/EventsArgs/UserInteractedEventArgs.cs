using RenveRio.Mobile.Ui.Controls.CustomCarouselView.Enums;

namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.EventsArgs
{
    /// <summary>
    /// A step of the user's drag: its state, how far it has moved and the index it started at.
    /// </summary>
    public class UserInteractedEventArgs : EventArgs
    {
        public UserInteractedEventArgs(UserInteractionStatus status, double diff, int index)
        {
            Status = status;
            Diff = diff;
            Index = index;
        }

        public UserInteractionStatus Status { get; }

        public double Diff { get; }

        public int Index { get; }
    }
}
