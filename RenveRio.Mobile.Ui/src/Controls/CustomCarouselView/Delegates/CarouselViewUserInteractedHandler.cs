/*
 * Signature for carousel handlers that receive the view and the user-interaction arguments.
 */
using RenveRio.Mobile.Ui.Controls.CustomCarouselView.EventsArgs;

namespace RenveRio.Mobile.Ui.Controls.CustomCarouselView.Delegates
{
    public delegate void CarouselViewUserInteractedHandler(CarouselView view, UserInteractedEventArgs args);
}
