namespace RenveRio.Mobile.Business.Services.Activity;

/// <summary>
/// Filters the activity list: activities still running, or finished ones.
/// </summary>
public enum ActivityStatus
{
    Open,
    Completed
}
