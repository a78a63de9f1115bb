using RenveRio.Mobile.Ui.Controls.CustomCarouselView.Enums;

namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.Processors
{
    /// <summary>
    /// The views a processor moves together, where they go and who started the move.
    /// </summary>
    public class ProcessorItem
    {
        public IEnumerable<View> Views { get; set; } = [];

        public AnimationDirection Direction { get; set; }

        public InteractionType InteractionType { get; set; }

        /// <summary>
        /// True for the item in front, the one that is shown.
        /// </summary>
        public bool IsFront { get; set; }
    }
}
