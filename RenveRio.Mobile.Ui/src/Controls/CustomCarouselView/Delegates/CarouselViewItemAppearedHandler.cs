/*
 * Signature for carousel handlers that receive the view and the item-appeared arguments.
 */
using RenveRio.Mobile.Ui.Controls.CustomCarouselView.EventsArgs;

namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.Delegates
{
    public delegate void CarouselViewItemAppearedHandler(CarouselView view, ItemAppearedEventArgs args);
}
