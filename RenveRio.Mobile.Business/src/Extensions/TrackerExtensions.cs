/*
 * Thin wrappers over ITracker.TrackEvent that fix the event name and category for common UI
 * events, so callers pass only label, text, view and optional extra data.
 */
using RenveRio.Mobile.Business.Abstraction;

namespace RenveRio.Mobile.Business.Extensions;

public static class TrackerExtensions
{
    /// <summary>
    /// The four button helpers all log button_click and differ only in the second argument:
    /// primary, secondary, link or icon.
    /// </summary>
    public static void TrackPrimaryButtonClick(this ITracker tracker, string label, string text, string view, Dictionary<string, object>? additionalInfo = null)
    {
        tracker.TrackEvent("button_click", "primary", label, text, view,additionalInfo);
    }
    public static void TrackSecondaryButtonClick(this ITracker tracker, string label, string text, string view, Dictionary<string, object>? additionalInfo = null)
    {
        tracker.TrackEvent("button_click", "secondary", label, text, view,additionalInfo);
    }
    public static void TrackLinkButtonClick(this ITracker tracker, string label, string text, string view, Dictionary<string, object>? additionalInfo = null)
    {
        tracker.TrackEvent("button_click", "link", label, text, view, additionalInfo);
    }
    public static void TrackIconButtonClick(this ITracker tracker, string label, string text, string view, Dictionary<string, object>? additionalInfo = null)
    {
        tracker.TrackEvent("button_click", "icon", label, text, view, additionalInfo);
    }
    /// <summary>
    /// Select-menu and error-message events take their category from the caller's type argument
    /// instead of a fixed value.
    /// </summary>
    public static void TrackSelectMenu(this ITracker tracker, string type, string label, string text, string view, Dictionary<string, object>? additionalInfo = null)
    {
        tracker.TrackEvent("select_menu", type, label, text, view, additionalInfo);
    }
    public static void TrackErrorMessage(this ITracker tracker, string type, string label, string text, string view, Dictionary<string, object>? additionalInfo = null)
    {
        tracker.TrackEvent("error_message", type, label, text, view, additionalInfo);
    }

    public static void TrackError(this ITracker tracker, string message, Dictionary<string, object>? additionalInfo = null)
    {
        // Generic errors use "error" as event, category and label, put the message in the text
        // slot and report the view as n/a.
        tracker.TrackEvent("error", "error", "error", message, "n/a", additionalInfo);
    }

}
