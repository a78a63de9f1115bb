// Stand-in for the AsyncAwaitBestPractices package (not served here): event managers that hold
// their subscribers weakly, so that a subscription does not keep the subscriber alive.
using System.Reflection;
using System.Runtime.CompilerServices;

namespace AsyncAwaitBestPractices;

/// <summary>
/// Keeps handlers per event name; a handler whose target was collected is dropped when the event is
/// raised.
/// </summary>
public abstract class BaseWeakEventManager
{
    private readonly Dictionary<string, List<Subscription>> _subscriptions = new();

    protected void AddHandler(string eventName, Delegate handler)
    {
        ArgumentException.ThrowIfNullOrEmpty(eventName);
        ArgumentNullException.ThrowIfNull(handler);

        lock (_subscriptions)
        {
            if (!_subscriptions.TryGetValue(eventName, out var list))
            {
                _subscriptions[eventName] = list = new List<Subscription>();
            }

            list.Add(new Subscription(handler.Target is null ? null : new WeakReference(handler.Target), handler.Method));
        }
    }

    protected void RemoveHandler(string eventName, Delegate handler)
    {
        ArgumentException.ThrowIfNullOrEmpty(eventName);
        ArgumentNullException.ThrowIfNull(handler);

        lock (_subscriptions)
        {
            if (_subscriptions.TryGetValue(eventName, out var list))
            {
                var index = list.FindIndex(s => s.Method == handler.Method && ReferenceEquals(s.Target?.Target, handler.Target));
                if (index >= 0)
                {
                    list.RemoveAt(index);
                }
            }
        }
    }

    protected void Raise(string eventName, object? sender, object? eventArgs)
    {
        var toInvoke = new List<(object? Target, MethodInfo Method)>();
        lock (_subscriptions)
        {
            if (!_subscriptions.TryGetValue(eventName, out var list))
            {
                return;
            }

            // Handlers of collected subscribers are dropped here.
            list.RemoveAll(s => s.Target is { IsAlive: false });
            foreach (var subscription in list)
            {
                var target = subscription.Target?.Target;
                if (subscription.Target is null || target is not null)
                {
                    toInvoke.Add((target, subscription.Method));
                }
            }
        }

        foreach (var (target, method) in toInvoke)
        {
            method.Invoke(target, [sender, eventArgs]);
        }
    }

    private sealed record Subscription(WeakReference? Target, MethodInfo Method);
}

/// <summary>
/// Weak event manager for handlers of any event handler delegate type.
/// </summary>
public class WeakEventManager : BaseWeakEventManager
{
    public void AddEventHandler(Delegate handler, [CallerMemberName] string eventName = "")
        => AddHandler(eventName, handler);

    public void RemoveEventHandler(Delegate handler, [CallerMemberName] string eventName = "")
        => RemoveHandler(eventName, handler);

    public void RaiseEvent(object? sender, object? eventArgs, string eventName)
        => Raise(eventName, sender, eventArgs);
}

/// <summary>
/// Weak event manager for EventHandler&lt;TEventArgs&gt; handlers.
/// </summary>
public class WeakEventManager<TEventArgs> : BaseWeakEventManager
{
    public void AddEventHandler(EventHandler<TEventArgs> handler, [CallerMemberName] string eventName = "")
        => AddHandler(eventName, handler);

    public void RemoveEventHandler(EventHandler<TEventArgs> handler, [CallerMemberName] string eventName = "")
        => RemoveHandler(eventName, handler);

    public void RaiseEvent(object? sender, TEventArgs eventArgs, string eventName)
        => Raise(eventName, sender, eventArgs);
}
