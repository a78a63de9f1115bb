/*
 * Rx operators that end a subscription when a CancellationToken is cancelled: TakeUntil completes
 * the sequence normally, while WithCancellation ends it with an OperationCanceledException.
 */
using System.Reactive;
using System.Reactive.Linq;

namespace RenveRio.Mobile.Business.Extensions;

public static class ObservableExtensions
{
    public static IObservable<TSource> TakeUntil<TSource>(
      this IObservable<TSource> source,
      CancellationToken cancellationToken)
    {
        // The token registration is the trigger's disposable, so unsubscribing also removes the
        // callback.
        return source.TakeUntil(Observable.Create<Unit>(
          observer => cancellationToken.Register(
            () =>
            {
                observer.OnNext(new Unit()); //this is required otherwise the TakeUntil will not "hear" the call
            })));
    }

    public static IObservable<TSource> WithCancellation<TSource>(
        this IObservable<TSource> source,
        CancellationToken cancellationToken)
    {
        return source.TakeUntil(Observable.Create<Unit>(
          o => cancellationToken.Register(() => o.OnError(new OperationCanceledException(cancellationToken)))));
    }
}
