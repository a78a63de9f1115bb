namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// Analytics as the screens report it: views, events, process steps and errors. TrackerExtensions
/// names the common events.
/// </summary>
public interface ITracker
{
    void EnableTracking(bool enabled);

    void TrackView(string title, Dictionary<string, object>? additionalData = null);

    void TrackEvent(string eventName, string type, string label, string text, string? view = null, Dictionary<string, object>? additionalInfo = null);

    void TrackProcess(string processName, string eventName, string processStep, string label, string? text = null, Dictionary<string, object>? additionalData = null);

    void TrackCustomEvent(string eventName, Dictionary<string, object>? data);

    void TrackException(Exception ex);

    /// <summary>
    /// Null when the user signs out.
    /// </summary>
    void SetUserId(string? userId);
}
