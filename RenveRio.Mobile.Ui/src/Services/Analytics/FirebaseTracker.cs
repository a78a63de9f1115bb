/*
 * Builds Firebase analytics payloads for page views, UI events, process steps and free-form
 * events, and passes them to IFirebaseTrackingService. TrackView, TrackEvent and TrackProcess
 * start from their own fixed keys, add login state and a hashed user id from the state SetUserId
 * keeps, and merge caller data. Every payload then gets shared context keys from
 * TryAddContextParameters. Until SetUserId runs, login_status reads false and user_hash reads
 * "n/a".
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using System.Security.Cryptography;
using System.Text;

namespace RenveRio.Mobile.Ui.Services.Analytics;

public class FirebaseTracker : ISingleTracker
{
    /// <summary>
    /// Raw id as last passed to SetUserId; only whether it is blank is sent, as login_status.
    /// </summary>
    private string? UserId;

    /// <summary>
    /// HMAC of UserId, or null when no id or the literal "logged in" was set; sent as user_hash, or
    /// "n/a" when null.
    /// </summary>
    private string? UserIdHash;

    private readonly IFirebaseTrackingService _firebaseTrackingService;

    private readonly ICurrentAppContext _currentAppContext;

    private readonly ISettingsService _settingsService;

    public FirebaseTracker(IFirebaseTrackingService trackingService, ICurrentAppContext currentAppContext, ISettingsService settingsService)
    {
        _firebaseTrackingService = trackingService;
        _currentAppContext = currentAppContext;
        _settingsService = settingsService;
    }

    public void EnableTracking(bool enabled)
    {
        _firebaseTrackingService.EnableTracking(enabled);
    }

    public void TrackView(string title, Dictionary<string, object>? additionalData = null)
    {
        var dict = new Dictionary<string, object>
        {
            { "page_name_language_neutral", title },
            { "login_status", !string.IsNullOrWhiteSpace(UserId) },
            { "user_hash", UserIdHash ?? "n/a" },
            { "content_geo_region", "national" }
        };

        // Context keys are added before the caller data here, so additionalData may overwrite
        // them; the other Track methods use the reverse order.
        dict.TryAddContextParameters(_currentAppContext.TwoLetterISOLanguageName);

        if (additionalData != null)
        {
            foreach (var item in additionalData)
            {
                // Indexer assignment lets caller entries replace built-in keys such as
                // login_status instead of throwing.
                dict[item.Key] = item.Value;
            }
        }

        _firebaseTrackingService.TrackView(title, dict);
    }

    public void TrackEvent(string eventName, string type, string label, string text, string view, Dictionary<string, object>? additionalInfo = null)
    {
        var dict = new Dictionary<string, object>
        {
            { "type", type },
            { "label", label ?? "n/a" },
            { "text", text?.ToLowerInvariant() ?? "n/a" },
            { "page_name_language_neutral", view ?? "n/a" },
            { "view_name", view ?? "n/a" },
            { "login_status", !string.IsNullOrWhiteSpace(UserId) },
            { "user_hash", UserIdHash ?? "n/a" },
            { "plattform_name", "od_renverio" }

        };

        if (additionalInfo != null)
        {
            foreach (var item in additionalInfo)
            {
                dict[item.Key] = item.Value;
            }
        }
        
        // Runs after the merge and uses Add, so additionalInfo must not contain any context key
        // such as department_name or content_language, or an ArgumentException is thrown.
        dict.TryAddContextParameters(_currentAppContext.TwoLetterISOLanguageName);
        
        _firebaseTrackingService.TrackEvent(eventName, dict);
    }

    public void TrackProcess(string processName, string eventName, string processStep, string label, string? text = null, Dictionary<string, object>? additionalData = null)
    {
        var dict = new Dictionary<string, object>
        {
            { "process_name", processName ?? "n/a" },
            { "process_step", processStep ?? "n/a" },
            { "label", label ?? "n/a" },
            { "text", text ?? "n/a" },
            { "login_status", !string.IsNullOrWhiteSpace(UserId) },
            { "user_hash", UserIdHash ?? "n/a" }
        };

        if (additionalData != null)
        {
            foreach (var item in additionalData)
            {
                dict[item.Key] = item.Value;
            }
        }
        
        // Same rule as in TrackEvent: caller keys must not collide with the context keys.
        dict.TryAddContextParameters(_currentAppContext.TwoLetterISOLanguageName);
        
        _firebaseTrackingService.TrackEvent(eventName, dict);
    }

    public void TrackCustomEvent(string eventName, Dictionary<string, object>? data)
    {
        // Starts empty, so no login state or user hash is sent, only caller data and context keys;
        // data may be null.
        var dict = new Dictionary<string, object>();

        if (data != null)
        {
            foreach (var item in data)
            {
                dict[item.Key] = item.Value;
            }
        }
        
        dict.TryAddContextParameters(_currentAppContext.TwoLetterISOLanguageName);
        
        _firebaseTrackingService.TrackEvent(eventName, dict);
    }

    public void TrackException(Exception ex)
    {
        _firebaseTrackingService.TrackException(ex, null);
    }

    public void SetUserId(string? userId)
    {
        UserId = userId;
        // Any non-null id other than the literal "logged in" is hashed, yet login_status still
        // reports true for that literal because it only checks UserId.
        UserIdHash = userId != null && !"logged in".Equals(userId) ? HashedUserId(userId) : null;
        _firebaseTrackingService.SetUserId(userId);
    }

    private string HashedUserId(string value) {
        // HMAC-SHA256 keyed with the installation id bytes, so one user id gives the same hash on
        // one installation and a different one on another.
        var hashValue = HMACSHA256.HashData(_settingsService.InstallationId.ToByteArray(), Encoding.UTF8.GetBytes(value));
        // The 32 hash bytes become 64 lowercase hex characters.
        return Convert.ToHexString(hashValue).ToLower();
    }

    
}

internal static class FirebaseDictionaryExtentions
{
    /// <summary>
    /// Appends the fixed context keys plus app version and theme; Add throws if any key already
    /// exists, and the result is always true.
    /// </summary>
    internal static bool TryAddContextParameters(this Dictionary<string, object> dict, string? contentLanguage = null)
    {
        dict.Add("department_name", "K33");
        dict.Add("business_unit", "K");
        dict.Add("primary_segment", "allgemein");
        dict.Add("content_language", contentLanguage ?? "n/a");

        var v = Microsoft.Maui.ApplicationModel.AppInfo.Version;
        // Revision is dropped: Major 2, Minor 5, Build 1, Revision 7 gives "2.5.1".
        var sourceCodeVersion = $"{v.Major}.{v.Minor}.{v.Build}";
        
        dict.Add("source_code_version", sourceCodeVersion);
        dict.Add("platform_name", "renverio");
        dict.Add("environment", "prod");
        dict.Add("internal", "false");
        // Stored as the AppTheme enum value, with Unspecified when no Application exists.
        dict.Add("color_scheme", Microsoft.Maui.Controls.Application.Current?.UserAppTheme ?? AppTheme.Unspecified);
        return true;
    }
}
