namespace RenveRio.Mobile.Business.Abstraction;

/// <summary>
/// Provides a set of methods to renew a11y focus for accessibility issue
/// </summary>
public interface IA11YFocusService
{
    /// <summary>
    /// should be called on shell_disappearing
    /// </summary>
    public void StartFocusTracking();

    /// <summary>
    /// should be called on shell_appearing
    /// </summary>
    public void PauseFocusTracking();

    /// <summary>
    ///  should be called when the closing modal page (should be used mainly for modal pages)
    /// </summary>
    public void SetFocusToPreviousView();
}
