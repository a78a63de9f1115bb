namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// The page the user is on, as analytics names it; navigation sets it on each page change.
/// </summary>
public interface ITrackingContext
{
    string? PageKey { get; set; }

    /// <summary>
    /// The step within the page, e.g. of a wizard; cleared on each page change.
    /// </summary>
    string? SubPageKey { get; set; }
}
