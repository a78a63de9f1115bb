using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;

namespace RenveRio.Mobile.Business.Services;

/// <summary>
/// Holds the star rating the user gave in the rating popup. Rating the app counts as feedback, so
/// the rating prompt is not shown again.
/// </summary>
public class RatingService : IRatingService
{
    /// <summary>
    /// The popup shows five stars.
    /// </summary>
    public const int MaxRating = 5;

    private readonly IAppUsageService _appUsageService;
    private readonly ITracker _tracker;
    private readonly ILogger<RatingService> _logger;

    /// <summary>
    /// The last rating given, 0 before any.
    /// </summary>
    public int Rating { get; private set; }

    public RatingService(IAppUsageService appUsageService, ITracker tracker, ILogger<RatingService> logger)
    {
        _appUsageService = appUsageService;
        _tracker = tracker;
        _logger = logger;
    }

    /// <summary>
    /// Stores the rating, from 1 to 5 stars, and records that feedback was given.
    /// </summary>
    public void RateApp(int rating)
    {
        ArgumentOutOfRangeException.ThrowIfLessThan(rating, 1);
        ArgumentOutOfRangeException.ThrowIfGreaterThan(rating, MaxRating);

        Rating = rating;
        _appUsageService.TriggerAppRating();
        _tracker.TrackCustomEvent("app_rating", new Dictionary<string, object> { { "rating", rating } });
        _logger.LogInformation("App rated with {Rating} stars", rating);
    }
}
