/*
 * Exposes the Tapped event of a Cell and the ItemTapped event of a ListView as Rx observables,
 * through Events() wrappers that hold the control and build the observable on each property
 * access.
 */
using Microsoft.Maui.Controls;
using System;
using System.Reactive.Linq;

namespace RenveRio.Mobile.Ui.Extensions
{
    public static class EventExtensions
    {
        public static RxCellEvents Events(this Cell item)
        {
            return new RxCellEvents(item);
        }

        public static RxListViewEvents Events(this ListView item)
        {
            return new RxListViewEvents(item);
        }
    }

    public class RxCellEvents
    {
        private readonly Cell _data;

        public RxCellEvents(Cell data)
        {
            _data = data;
        }

        /// <summary>
        /// Subscribing attaches a handler to the control's event and disposing the subscription
        /// detaches it; the sender is dropped and only the event args are pushed.
        /// </summary>
        public IObservable<EventArgs> Tapped =>
            Observable.FromEvent<EventHandler, EventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.Tapped += x,
                x => _data.Tapped -= x);
    }

    public class RxListViewEvents
    {
        private readonly ListView _data;

        public RxListViewEvents(ListView data)
        {
            _data = data;
        }

        public IObservable<ItemTappedEventArgs> ItemTapped =>
            Observable.FromEvent<EventHandler<ItemTappedEventArgs>, ItemTappedEventArgs>(
                eventHandler => (sender, e) => eventHandler(e),
                x => _data.ItemTapped += x,
                x => _data.ItemTapped -= x);
    }
}
