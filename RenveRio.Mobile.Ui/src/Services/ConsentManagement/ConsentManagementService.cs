/*
 * Runs the consent dialog from a native binding and applies its result. StartConsentManagement
 * starts the binding with this object as the completion callback, so the class derives from
 * Java.Lang.Object. Complete then applies each consent and stores today's date. IsConsentRequired
 * compares that stored date with a reset date from remote config.
 */
using ch.renverio.mauibindings;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using Platform = Microsoft.Maui.ApplicationModel.Platform;

namespace RenveRio.Mobile.Ui.Services.ConsentManagement;

public class ConsentManagementService(IServiceProvider serviceProvider) : Java.Lang.Object, IConsentManagementService, ICompletion
{
    private readonly IServiceProvider _serviceProvider = serviceProvider;
    private readonly ILogger<ConsentManagementService> _logger = serviceProvider.GetRequiredService<ILogger<ConsentManagementService>>();

    public void StartConsentManagement(bool forceCollect = false)
    {
        var langCode = _serviceProvider.GetRequiredService<ICurrentAppContext>().TwoLetterISOLanguageName;
        var tracker = _serviceProvider.GetRequiredService<ITracker>();

        // Without a current activity nothing starts, and Complete is never called.
        if (Platform.CurrentActivity is { } currentActivity)
        {
            CmpManager.InitializeUsercentrics(currentActivity, "YOUR_USERCENTRICS_SETTINGS_ID", langCode);
            var cmpManager = new CmpManager();
            if (forceCollect)
            {
                // Only an explicit reopen is tracked.
                tracker.TrackCustomEvent("open_consent", null);
            }

            cmpManager.Start(currentActivity, this, forceCollect, langCode);
        }
    }

    public void ClearUserSession()
    {
        var cmpManager = new CmpManager();
        cmpManager.ClearUserSession();
    }

    /// <summary>
    /// Called back by the binding; an empty list still records the accept date.
    /// </summary>
    public void Complete(IList<ConsentInfo> consents)
    {
        foreach (var consent in consents)
        {
            _logger.LogDebug($"Consent({consent.TemplateId}) : {consent.Status}");
            ApplyConsent(consent.TemplateId, consent.Status.BooleanValue());
        }
        
        SetAcceptDate();
    }

    public bool IsConsentRequired()
    {
        var settingsService = _serviceProvider.GetRequiredService<ISettingsService>();
        var remoteConfig = _serviceProvider.GetRequiredService<IRemoteConfig>();

        var config = remoteConfig.GetAppConfig();
        var acceptDate = settingsService.ConsentAcceptDate;

        var configDate = default(DateOnly?);

        if (DateOnly.TryParseExact(config.ConsentResetyyyyMMdd, "yyyyMMdd", out var rd))
        {
            configDate = rd;
        }
        
        var todayDate = DateOnly.FromDateTime(DateTime.Now);

        // Nullable comparisons are false when either side is null, so a missing or unparsable
        // reset date skips this branch, as does a reset date still in the future. A reset date
        // already reached, with acceptance before it, requires consent again.
        if (configDate <= todayDate && acceptDate < configDate)
        {
            return true;
        }

        // Otherwise consent is needed only if none was ever accepted.
        return acceptDate == null;
    }

    private void SetAcceptDate()
    {
        var settingsService = _serviceProvider.GetRequiredService<ISettingsService>();

        // Local date, matching the local today used in IsConsentRequired.
        var today = DateOnly.FromDateTime(DateTime.Now);
        settingsService.ConsentAcceptDate = new DateOnly?(today);
    }
    
    private void ApplyConsent(string consentId, bool enabled)
    {
        // Only this template changes Firebase tracking; other templates are logged in Complete but
        // have no effect. The setting stores the choice next to the live switch.
        if (consentId == "N-6Gj-VvI")  
        {
            var trackingService = _serviceProvider.GetRequiredService<IFirebaseTrackingService>();
            trackingService.EnableTracking(enabled);

            var settingsService = _serviceProvider.GetRequiredService<ISettingsService>();
            settingsService.IsTrackingEnabled = enabled;
        }
    }
}
