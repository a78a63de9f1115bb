using RenveRio.Mobile.Business.Abstraction;

namespace RenveRio.Mobile.Business.Services.Analytics;

/// <summary>
/// Holds the page the user is on for analytics; one instance is shared by the app.
/// </summary>
public class TrackingContext : ITrackingContext
{
    public string? PageKey { get; set; }

    public string? SubPageKey { get; set; }
}
