/*
 * Runs one shared 60-second timer and lets subscribers run work every N of its ticks on the main
 * thread. The timer is published, so all subscribers share one source, and it ticks only between
 * Start and Stop or Dispose. Add filters the shared ticks for each subscriber through a
 * TickerInterval that remembers the last tick it ran on. Subscriptions belong to the caller's
 * CompositeDisposable, not to this service.
 */
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using ReactiveUI;
using Shiny;
using RenveRio.Mobile.Business.Abstraction;

namespace RenveRio.Mobile.ViewModel.Services;

public sealed class TickerService : ITickerService, IDisposable
{
    private const double TickIntervalInSeconds = 60;
    private bool _disposedValue;

    private IDisposable Connection { get; set; }

    private IConnectableObservable<long> Ticker { get; }

    public TickerService(IScheduler? scheduler = default)
    {
        var observeScheduler = scheduler ?? Scheduler.Default;
        // Publish makes the interval hot: nothing ticks until Start connects, and each new
        // connection restarts the count at 0.
        Ticker = Observable.Interval(TimeSpan.FromSeconds(TickIntervalInSeconds), observeScheduler).Publish();
    }

    public void Start()
    {
        Connection = Ticker.Connect();
    }

    public void Stop()
    {
        Connection?.Dispose();
    }

    public void Add(int tickerInterval, Action<long> onNextTickAction, CompositeDisposable compositeDisposable)
    {
        var interval = new TickerInterval(tickerInterval);
        Ticker.Where(interval.IsDue)
            .ObserveOn(RxApp.MainThreadScheduler)
            .Subscribe(x =>
            {
                onNextTickAction.Invoke(x);
                // Count moves only after the action has run. With interval 5, ticks 0 to 4 are
                // skipped, tick 5 runs and sets Count to 5, and tick 10 runs next.
                interval.Count = x;
            }).DisposeWith(compositeDisposable);
    }

    public void Add(int tickerInterval, Func<long, Task> onNextTickFunc, CompositeDisposable compositeDisposable)
    {
        var interval = new TickerInterval(tickerInterval);
        Ticker.Where(interval.IsDue)
            .ObserveOn(RxApp.MainThreadScheduler)
            .SubscribeAsync(async x =>
            {
                await onNextTickFunc.Invoke(x);
                interval.Count = x;
            }).DisposeWith(compositeDisposable);
    }

    private void Dispose(bool disposing)
    {
        if (!_disposedValue)
        {
            if (disposing)
            {
                Connection?.Dispose();
            }
            _disposedValue = true;
        }
    }

    public void Dispose()
    {
        Dispose(true);
    }

    private record TickerInterval(int Interval)
    {
        public long Count { get; set; }

        /// <summary>
        /// A tick below Count means the shared timer started again from 0, so Count starts over too.
        /// </summary>
        public bool IsDue(long tick)
        {
            if (tick < Count)
            {
                Count = 0;
            }
            return tick >= Count + Interval;
        }
    }
}
