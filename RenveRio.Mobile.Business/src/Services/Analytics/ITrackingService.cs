namespace RenveRio.Mobile.Business.Services.Analytics;

/// <summary>
/// An analytics back end as the platform provides it: trackers build their parameters and hand them
/// over here.
/// </summary>
public interface ITrackingService
{
    void EnableTracking(bool enabled);

    void SetUserId(string userId);

    void TrackView(string viewName, Dictionary<string, object> parameters);

    void TrackEvent(string viewName, Dictionary<string, object> parameters);

    void TrackException(Exception ex, Dictionary<string, object> data = null);
}
