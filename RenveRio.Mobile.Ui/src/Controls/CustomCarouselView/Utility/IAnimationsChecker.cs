/*
 * Exposes a single read-only flag saying whether animations are enabled.
 */
namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.Utility
{
    public interface IAnimationsChecker
    {
        bool AreAnimationsEnabled { get; }
    }
}
