namespace RenveRio.Mobile.Business.Services;

/// <summary>
/// Counts app visits to decide when to ask for a store rating.
/// </summary>
public interface IAppUsageService
{
    /// <summary>
    /// Counts a visit and returns true when the rating prompt should be shown.
    /// </summary>
    Task<bool> TriggerUserVisit();

    void TriggerRemindLater();

    void TriggerAppRating();
}
