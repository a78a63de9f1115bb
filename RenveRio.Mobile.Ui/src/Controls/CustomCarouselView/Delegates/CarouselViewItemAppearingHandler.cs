/*
 * Signature for carousel handlers that receive the view and the item-appearing arguments.
 */
using RenveRio.Mobile.Ui.Controls.CustomCarouselView.EventsArgs;

namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.Delegates
{
    public delegate void CarouselViewItemAppearingHandler(CarouselView view, ItemAppearingEventArgs args);
}
