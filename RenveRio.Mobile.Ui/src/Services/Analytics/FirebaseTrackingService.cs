/*
 * Sends events, screen views and crash reports to Firebase on Android. The constructor gets a
 * FirebaseAnalytics instance from the current activity and falls back to the app context. If both
 * are missing, the field stays null and every analytics call is skipped. Crashlytics calls use its
 * static Instance and still run in that case. Event and view parameters become Bundles of strings.
 * TrackException adds Refit ApiException response headers to the data before ReportCrash stores
 * them as custom keys and records the exception.
 */
using Android.App;
using Android.OS;
using Firebase.Analytics;
using Firebase.Crashlytics;
using RenveRio.Mobile.Business.Services.Analytics;
using Refit;

namespace RenveRio.Mobile.Ui.Services.Analytics;

public class FirebaseTrackingService : IFirebaseTrackingService, IExtendedTracker, ITrackingService
{
    private FirebaseAnalytics firebaseAnalytics;

    /// <summary>
    /// Static, so it works without an instance. Null values become empty strings. Keys are set
    /// before the exception is recorded so the report carries them.
    /// </summary>
    public static void ReportCrash(Exception ex, Dictionary<string, object> data = null)
    {
        if (data != null)
        {
            foreach (var keyValuePair in data)
            {
                FirebaseCrashlytics.Instance.SetCustomKey(keyValuePair.Key, keyValuePair.Value?.ToString() ?? string.Empty);
            }
        }

        FirebaseCrashlytics.Instance.RecordException(Java.Lang.Throwable.FromException(ex));
    }

    public FirebaseTrackingService()
    {
        var activity = Platform.CurrentActivity;
        if (activity != null)
        {
            firebaseAnalytics = FirebaseAnalytics.GetInstance(activity);
        }
        else
        {
            var context = Platform.AppContext;
            if (context != null)
            {
                firebaseAnalytics = FirebaseAnalytics.GetInstance(context);
            }
            else
            {
                Android.Util.Log.Error("FirebaseTrackingService", "FirebaseAnalytics could not be initialized.");
            }
        }
    }
    
    public void EnableTracking(bool enabled)
    {
        firebaseAnalytics?.SetAnalyticsCollectionEnabled(enabled);
        // The same status goes to both analytics and ad storage, so the two consents always match.
        var newConsent = enabled ? FirebaseAnalytics.ConsentStatus.Granted : FirebaseAnalytics.ConsentStatus.Denied;
        
        firebaseAnalytics?.SetConsent(new Dictionary<FirebaseAnalytics.ConsentType, FirebaseAnalytics.ConsentStatus>
        {
            { FirebaseAnalytics.ConsentType.AnalyticsStorage, newConsent },
            { FirebaseAnalytics.ConsentType.AdStorage, newConsent }
        });
    }

    public Task SetEnabledAsync(bool isEnabled)
    {
        EnableTracking(isEnabled);
        // Finishes synchronously; the returned task is already complete.
        return Task.CompletedTask;
    }

    public void SetUserId(string userId)
    {
        // A null id is replaced by the fixed text "n/a".
        FirebaseCrashlytics.Instance.SetUserId(userId ?? 'n'.ToString() + '/' + 'a');
    }

    public void TrackError(string errorName, Dictionary<string, object> data)
    {
        // For example, "Timeout" is logged as the event "Error: Timeout".
        TrackEvent("Error: " + errorName, data);
    }

    public void TrackEvent(string viewName, Dictionary<string, object> parameters)
    {
        if (parameters == null)
        {
            firebaseAnalytics?.LogEvent(viewName, null);
        }
        else
        {
            var bundle = new Bundle();

            foreach (KeyValuePair<string, object> keyValuePair in parameters)
            {
                // ToString is called on each value, so every value must be non-null.
                bundle.PutString(keyValuePair.Key, keyValuePair.Value.ToString());
            }
            
            firebaseAnalytics?.LogEvent(viewName, bundle);
        }
    }

    public void TrackException(Exception ex, Dictionary<string, object> data = null)
    {
        if (ex is ApiException apiException)
        {
            // A null argument gets a new dictionary. A caller's dictionary is changed in place,
            // and it must not already hold these three keys because Add rejects duplicates.
            data ??= new Dictionary<string, object>();

            // When a header is absent, out is null and "-" is stored. Only the first header value
            // is kept.
            apiException.Headers.TryGetValues("traceparent", out var traceId);
            apiException.Headers.TryGetValues("X-RP-UNIQUE_ID", out var postd);
            apiException.Headers.TryGetValues("X-Apim-Request-Id", out var apigw);
            
            data.Add("traceparent", traceId?.First() ?? '-'.ToString());
            data.Add("X-RP-UNIQUE_ID", postd?.First() ?? '-'.ToString());
            data.Add("X-Apim-Request-Id", apigw?.First() ?? '-'.ToString());
        }

        ReportCrash(ex, data);
    }

    public void TrackView(string viewName, Dictionary<string, object> parameters)
    {
        var bundle = new Bundle();
        
        if (parameters != null)
        {
            foreach (var keyValuePair in parameters)
            {
                bundle.PutString(keyValuePair.Key, keyValuePair.Value.ToString());
            }
        }
        
        // Set after the caller's parameters, so it replaces any parameter named screen_name.
        bundle.PutString("screen_name", viewName);
        firebaseAnalytics?.LogEvent(FirebaseAnalytics.Event.ScreenView, bundle);
    }
}
