using RenveRio.Mobile.Ui.Controls.CustomCarouselView.Enums;

namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.EventsArgs
{
    /// <summary>
    /// The item the user swiped away, and in which direction.
    /// </summary>
    public class ItemSwipedEventArgs : EventArgs
    {
        public ItemSwipedEventArgs(ItemSwipeDirection direction, int index, object? item)
        {
            Direction = direction;
            Index = index;
            Item = item;
        }

        public ItemSwipeDirection Direction { get; }

        public int Index { get; }

        public object? Item { get; }
    }
}
