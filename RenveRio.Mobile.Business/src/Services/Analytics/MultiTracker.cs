using RenveRio.Mobile.Business.Abstraction;

namespace RenveRio.Mobile.Business.Services.Analytics;

/// <summary>
/// The app's ITracker: passes each call on to every registered analytics back end, in registration
/// order.
/// </summary>
public class MultiTracker : ITracker
{
    private readonly IReadOnlyList<ISingleTracker> _trackers;

    public MultiTracker(IEnumerable<ISingleTracker> trackers)
    {
        // Copied once, so every call runs over the same trackers in the same order and the passed
        // sequence is never enumerated again.
        _trackers = trackers.ToList();
    }

    public void EnableTracking(bool enabled) => ForEach(t => t.EnableTracking(enabled));

    public void TrackView(string title, Dictionary<string, object>? additionalData = null)
        => ForEach(t => t.TrackView(title, additionalData));

    public void TrackEvent(string eventName, string type, string label, string text, string? view = null, Dictionary<string, object>? additionalInfo = null)
        => ForEach(t => t.TrackEvent(eventName, type, label, text, view, additionalInfo));

    public void TrackProcess(string processName, string eventName, string processStep, string label, string? text = null, Dictionary<string, object>? additionalData = null)
        => ForEach(t => t.TrackProcess(processName, eventName, processStep, label, text, additionalData));

    public void TrackCustomEvent(string eventName, Dictionary<string, object>? data)
        => ForEach(t => t.TrackCustomEvent(eventName, data));

    public void TrackException(Exception ex) => ForEach(t => t.TrackException(ex));

    public void SetUserId(string? userId) => ForEach(t => t.SetUserId(userId));

    /// <summary>
    /// Nothing is caught here. If one tracker throws, the trackers after it miss that call and the
    /// exception reaches the caller. With no trackers, every call does nothing.
    /// </summary>
    private void ForEach(Action<ISingleTracker> action)
    {
        foreach (var tracker in _trackers)
        {
            action(tracker);
        }
    }
}
