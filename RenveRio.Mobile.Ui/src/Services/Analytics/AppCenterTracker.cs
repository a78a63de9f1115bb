/*
 * Adds default context to the app's view, event and process tracking calls and forwards them to
 * IAppCenterTrackingService. Every enriched payload carries a login flag taken from the last id
 * given to SetUserId, plus a UTC round-trip timestamp. Views also carry the language and the app
 * theme. Caller data is merged after the defaults, so a caller key with the same name overwrites
 * the default value. TrackCustomEvent and TrackException forward their arguments unchanged.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Utilities;
using Application = Microsoft.Maui.Controls.Application;

// ReSharper disable once CheckNamespace
namespace RenveRio.Mobile.Ui.Services.Analytics;

public class AppCenterTracker :
    ISingleTracker
{
    private readonly IAppCenterTrackingService _appCenterTrackingService;
    private readonly ICurrentAppContext _currentAppContext;
    private readonly IUrlChecker _urlChecker;

    /// <summary>
    /// Set only by SetUserId. A null or whitespace value makes login_status false, so every payload
    /// reports false until an id is set.
    /// </summary>
    private string UserId;

    public AppCenterTracker(
        IAppCenterTrackingService trackingService,
        ICurrentAppContext currentAppContext,
        IUrlChecker urlChecker)
    {
        _appCenterTrackingService = trackingService;
        _currentAppContext = currentAppContext;
        _urlChecker = urlChecker;
    }

    public void EnableTracking(bool enabled)
        => _appCenterTrackingService.EnableTracking(enabled);

    public void TrackView(string title, Dictionary<string, object> additionalData = null)
    {
        var language = _currentAppContext.TwoLetterISOLanguageName;
        var defaultData = new Dictionary<string, object>
        {
            { "screen_contentInfo_language", language },
            { "login_status", !string.IsNullOrWhiteSpace(UserId) },
            { "color_scheme", Application.Current?.UserAppTheme ?? AppTheme.Unspecified },
            { "time_stamp", DateTime.UtcNow.ToString("o") },
        };
        if (additionalData != null)
        {
            foreach (var item in additionalData)
            {
                // Assignment through the indexer replaces a default with the same key instead of
                // throwing, as Add would.
                defaultData[item.Key] = item.Value;
            }
        }

        _appCenterTrackingService.TrackView(title, defaultData);
    }

    public void TrackEvent(string eventName, string type, string label, string text, string view, Dictionary<string, object> additionalData = null)
    {
        // A null label, text or view becomes "n/a". Text is lowercased with invariant culture,
        // while type is passed exactly as given, even when null.
        var defaultData = new Dictionary<string, object>
        {
            { "type", type },
            { "label", label ?? "n/a" },
            { "text", text?.ToLowerInvariant() ?? "n/a" },
            { "screen_name", view ?? "n/a" },
            { "login_status", !string.IsNullOrWhiteSpace(UserId) },
            { "time_stamp", DateTime.UtcNow.ToString("o") },
        };
        if (additionalData != null)
        {
            foreach (var item in additionalData)
            {
                // Only the exact, case-sensitive key "url" has its value stripped of query
                // parameters; any other key is copied unchanged.
                if ("url".Equals(item.Key))
                {
                    defaultData[item.Key] = _urlChecker.RemoveQueryParameters(item.Value.ToString());
                    continue;
                }

                defaultData[item.Key] = item.Value;
            }
        }

        _appCenterTrackingService.TrackEvent(eventName, defaultData);
    }

    public void TrackProcess(string processName, string eventName, string processStep, string label, string text = null, Dictionary<string, object> additionalData = null)
    {
        // Unlike TrackEvent, this method keeps text in its original case and does not strip url
        // values.
        var defaultData = new Dictionary<string, object>
        {
            { "process_name", processName ?? "n/a" },
            { "process_step", processStep ?? "n/a" },
            { "label", label ?? "n/a" },
            { "text", text ?? "n/a" },
            { "login_status", !string.IsNullOrWhiteSpace(UserId) },
            { "time_stamp", DateTime.UtcNow.ToString("o") },
        };
        if (additionalData != null)
        {
            foreach (var item in additionalData)
            {
                defaultData[item.Key] = item.Value;
            }
        }

        // A process step is sent as an ordinary event named eventName, with the process fields
        // carried as properties.
        _appCenterTrackingService.TrackEvent(eventName, defaultData);
    }

    public void TrackCustomEvent(string eventName, Dictionary<string, object> data)
        => _appCenterTrackingService.TrackEvent(eventName, data);

    public void TrackException(Exception ex)
        => _appCenterTrackingService.TrackException(ex);

    public void SetUserId(string userId)
    {
        UserId = userId;
        // The field affects only payloads built after this call; the service receives the same id.
        _appCenterTrackingService.SetUserId(userId);
    }
}
