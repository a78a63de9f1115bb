using System.Reactive.Disposables;

namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// One shared minute tick that screens subscribe to; a subscriber is called every N ticks until its
/// disposables are disposed.
/// </summary>
public interface ITickerService
{
    void Start();

    void Stop();

    void Add(int tickerInterval, Action<long> onNextTickAction, CompositeDisposable compositeDisposable);

    void Add(int tickerInterval, Func<long, Task> onNextTickFunc, CompositeDisposable compositeDisposable);
}
