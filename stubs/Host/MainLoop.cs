// Host/device stand-in: the device's one UI thread. A queue of work items and timers, run by a single
// thread, stands in for Android's main looper; it is MAUI's dispatcher and the thread's
// SynchronizationContext, so that awaits in app code come back to it.
namespace RenveRio.Host;

/// <summary>
/// The UI thread of the stand-in device: a single-threaded dispatcher loop over a work queue and timers.
/// </summary>
public sealed class MainLoop : IDispatcherProvider, IDispatcher
{
    private readonly object _gate = new();
    private readonly Queue<Action> _queue = new();
    private readonly List<(DateTime Due, long Order, Action Action)> _delayed = new();
    private long _order;
    private bool _stopping;
    private Thread? _thread;

    /// <summary>
    /// Called on the loop thread each time the queue has run dry, before the loop waits.
    /// </summary>
    public Action? Idle { get; set; }

    /// <summary>
    /// Called on the loop thread with an exception that escaped a work item (Android would end the app).
    /// </summary>
    public Action<Exception>? Unhandled { get; set; }

    public bool IsDispatchRequired => Thread.CurrentThread != _thread;

    public IDispatcher? GetForCurrentThread() => Thread.CurrentThread == _thread ? this : null;

    public bool Dispatch(Action action)
    {
        ArgumentNullException.ThrowIfNull(action);
        lock (_gate)
        {
            if (_stopping)
            {
                return false;
            }
            _queue.Enqueue(action);
            Monitor.PulseAll(_gate);
        }
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        ArgumentNullException.ThrowIfNull(action);
        lock (_gate)
        {
            if (_stopping)
            {
                return false;
            }
            _delayed.Add((DateTime.UtcNow + delay, _order++, action));
            Monitor.PulseAll(_gate);
        }
        return true;
    }

    public IDispatcherTimer CreateTimer() => new LoopTimer(this);

    /// <summary>
    /// Runs the loop on the calling thread until <see cref="Stop"/>; <paramref name="start"/> is its first work item.
    /// </summary>
    public void Run(Action start)
    {
        _thread = Thread.CurrentThread;
        var previousContext = SynchronizationContext.Current;
        SynchronizationContext.SetSynchronizationContext(new LoopSynchronizationContext(this));
        DispatcherProvider.SetCurrent(this);
        Dispatch(start);
        try
        {
            while (TryTake(out var action))
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    if (Unhandled == null)
                    {
                        throw;
                    }
                    Unhandled(e);
                }
            }
        }
        finally
        {
            SynchronizationContext.SetSynchronizationContext(previousContext);
        }
    }

    /// <summary>
    /// Ends the loop once the work item that is running returns; work still queued is dropped.
    /// </summary>
    public void Stop()
    {
        lock (_gate)
        {
            _stopping = true;
            Monitor.PulseAll(_gate);
        }
    }

    /// <summary>
    /// Runs <paramref name="func"/> on the loop and waits for its result, from any other thread.
    /// </summary>
    public T Invoke<T>(Func<T> func)
    {
        if (!IsDispatchRequired)
        {
            return func();
        }
        var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        if (!Dispatch(() =>
            {
                try
                {
                    done.SetResult(func());
                }
                catch (Exception e)
                {
                    done.SetException(e);
                }
            }))
        {
            throw new InvalidOperationException("The main loop has stopped.");
        }
        return done.Task.GetAwaiter().GetResult();
    }

    private bool TryTake(out Action action)
    {
        var idleCalled = false;
        while (true)
        {
            lock (_gate)
            {
                if (_stopping)
                {
                    action = null!;
                    return false;
                }
                var now = DateTime.UtcNow;
                var next = -1;
                for (var i = 0; i < _delayed.Count; i++)
                {
                    if (next < 0 || _delayed[i].Due < _delayed[next].Due
                        || (_delayed[i].Due == _delayed[next].Due && _delayed[i].Order < _delayed[next].Order))
                    {
                        next = i;
                    }
                }
                if (next >= 0 && _delayed[next].Due <= now)
                {
                    action = _delayed[next].Action;
                    _delayed.RemoveAt(next);
                    return true;
                }
                if (_queue.Count > 0)
                {
                    action = _queue.Dequeue();
                    return true;
                }
                if (idleCalled || Idle == null)
                {
                    var wait = next >= 0 ? _delayed[next].Due - now : Timeout.InfiniteTimeSpan;
                    Monitor.Wait(_gate, wait);
                    idleCalled = false;
                    continue;
                }
            }
            idleCalled = true;
            try
            {
                Idle();
            }
            catch (Exception e) when (Unhandled != null)
            {
                Unhandled(e);
            }
        }
    }

    /// <summary>
    /// A dispatcher timer whose ticks are work items of the loop.
    /// </summary>
    private sealed class LoopTimer : IDispatcherTimer
    {
        private readonly MainLoop _loop;
        private int _generation;

        public LoopTimer(MainLoop loop)
        {
            _loop = loop;
        }

        public TimeSpan Interval { get; set; }

        public bool IsRepeating { get; set; } = true;

        public bool IsRunning { get; private set; }

        public event EventHandler? Tick;

        public void Start()
        {
            if (IsRunning)
            {
                return;
            }
            IsRunning = true;
            Schedule(++_generation);
        }

        public void Stop()
        {
            IsRunning = false;
            _generation++;
        }

        private void Schedule(int generation)
        {
            _loop.DispatchDelayed(Interval, () =>
            {
                if (!IsRunning || generation != _generation)
                {
                    return;
                }
                if (!IsRepeating)
                {
                    IsRunning = false;
                }
                Tick?.Invoke(this, EventArgs.Empty);
                if (IsRunning && generation == _generation)
                {
                    Schedule(generation);
                }
            });
        }
    }

    /// <summary>
    /// Posts continuations to the loop, so that an await started on the UI thread resumes there.
    /// </summary>
    private sealed class LoopSynchronizationContext : SynchronizationContext
    {
        private readonly MainLoop _loop;

        public LoopSynchronizationContext(MainLoop loop)
        {
            _loop = loop;
        }

        public override void Post(SendOrPostCallback d, object? state) => _loop.Dispatch(() => d(state));

        public override void Send(SendOrPostCallback d, object? state) => _loop.Invoke(() =>
        {
            d(state);
            return true;
        });

        public override SynchronizationContext CreateCopy() => this;
    }
}
