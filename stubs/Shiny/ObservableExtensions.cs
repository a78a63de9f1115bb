// Stand-in for the Shiny package: subscribing with an asynchronous handler.
using System.Reactive.Linq;

namespace Shiny;

public static class ObservableExtensions
{
    /// <summary>
    /// Subscribes with an asynchronous handler; each value waits until the handler has finished with
    /// the one before it. A failing handler ends the subscription with its exception.
    /// </summary>
    public static IDisposable SubscribeAsync<T>(this IObservable<T> observable, Func<T, Task> onNextAsync) =>
        observable
            .Select(value => Observable.FromAsync(() => onNextAsync(value)))
            .Concat()
            .Subscribe();
}
