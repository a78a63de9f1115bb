// Device stand-in for the Android layer's Firebase tracking service: keeps events, screen views,
// errors and the user id in memory (while tracking is enabled) and writes them to the log.
using System.Collections.Concurrent;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;

namespace RenveRio.Mobile.Device;

/// <summary>
/// One recorded analytics entry.
/// </summary>
public record TrackedEntry(string Kind, string Name, IReadOnlyDictionary<string, string> Parameters);

/// <summary>
/// Records analytics in memory. Crash reports are kept even while tracking is off, as
/// Crashlytics does.
/// </summary>
public class DeviceTrackingService : IFirebaseTrackingService, IExtendedTracker, ITrackingService
{
    private readonly ConcurrentQueue<TrackedEntry> _entries = new();
    private bool _isEnabled = true;

    public IReadOnlyCollection<TrackedEntry> Entries => _entries.ToArray();

    public string? UserId { get; private set; }

    public void EnableTracking(bool enabled) => _isEnabled = enabled;

    public Task SetEnabledAsync(bool isEnabled)
    {
        EnableTracking(isEnabled);
        return Task.CompletedTask;
    }

    public void SetUserId(string userId) => UserId = userId ?? "n/a";

    public void TrackError(string errorName, Dictionary<string, object> data) => TrackEvent("Error: " + errorName, data);

    public void TrackEvent(string viewName, Dictionary<string, object> parameters) => Record("event", viewName, parameters);

    public void TrackView(string viewName, Dictionary<string, object> parameters)
    {
        var values = parameters is null ? new Dictionary<string, object>() : new Dictionary<string, object>(parameters);
        values["screen_name"] = viewName;
        Record("screen_view", viewName, values);
    }

    public void TrackException(Exception ex, Dictionary<string, object> data = null)
    {
        var values = data is null ? new Dictionary<string, object>() : new Dictionary<string, object>(data);
        values["type"] = ex.GetType().FullName ?? ex.GetType().Name;
        values["message"] = ex.Message;
        _entries.Enqueue(new TrackedEntry("crash", ex.GetType().Name, Flatten(values)));
        System.Diagnostics.Trace.WriteLine($"crash: {ex}");
    }

    private void Record(string kind, string name, Dictionary<string, object>? parameters)
    {
        if (!_isEnabled)
            return;

        _entries.Enqueue(new TrackedEntry(kind, name, Flatten(parameters)));
    }

    private static IReadOnlyDictionary<string, string> Flatten(Dictionary<string, object>? parameters) =>
        parameters?.ToDictionary(pair => pair.Key, pair => pair.Value?.ToString() ?? string.Empty)
        ?? new Dictionary<string, string>();
}
