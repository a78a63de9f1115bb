using RenveRio.Mobile.Ui.Controls.CustomCarouselView.Enums;

namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.EventsArgs
{
    /// <summary>
    /// Which item, at which index, and whether the user or the carousel itself moved it.
    /// </summary>
    public class ItemAppearingEventArgs : EventArgs
    {
        public ItemAppearingEventArgs(InteractionType type, bool isNextSelected, int index, object? item)
        {
            Type = type;
            IsNextSelected = isNextSelected;
            Index = index;
            Item = item;
        }

        public InteractionType Type { get; }

        /// <summary>
        /// True when the move went forward, to the next item.
        /// </summary>
        public bool IsNextSelected { get; }

        public int Index { get; }

        public object? Item { get; }
    }
}
