/*
 * Signature for carousel handlers that receive the view and the item-disappearing arguments.
 */
using RenveRio.Mobile.Ui.Controls.CustomCarouselView.EventsArgs;

namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.Delegates
{
    public delegate void CarouselViewItemDisappearingHandler(CarouselView view, ItemDisappearingEventArgs args);
}
