namespace RenveRio.Mobile.Business.Services.Analytics;

/// <summary>
/// Raw access to the crash and analytics back end: exceptions with context data and events with
/// free parameters.
/// </summary>
public interface IExtendedTracker
{
    Task SetEnabledAsync(bool isEnabled);

    void TrackEvent(string viewName, Dictionary<string, object> parameters);

    void TrackException(Exception ex, Dictionary<string, object> data = null);
}
