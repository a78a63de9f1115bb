/*
 * Signature for carousel handlers that receive the view and the swipe's event arguments.
 */
using RenveRio.Mobile.Ui.Controls.CustomCarouselView.EventsArgs;

namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.Delegates
{
    public delegate void CardsViewItemSwipedHandler(CarouselView view, ItemSwipedEventArgs args);
}
