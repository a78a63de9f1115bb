/*
 * Keeps this device's registration with the push backend in step with local settings. A device
 * counts as registered when the push device id stored in settings is not Guid.Empty.
 * RegisterDevice creates that id, sends the device record, stores the id and subscribes the
 * default channels; UnregisterDevice deletes the remote device and clears those settings. Most
 * other calls read the stored id and call the backend with a language taken from the current
 * culture. Registration is serialized by one static semaphore, and most failures are tracked
 * before being rethrown or swallowed.
 */
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.Notifica;

using Microsoft.Maui.Devices;

using Polly.CircuitBreaker;

using Refit;

namespace RenveRio.Mobile.Business.Models.Push;

public class PushModel : IPushModel, IAppReset
{
    /// <summary>
    /// Caps the wait for the registration semaphore: a caller still waiting after 2 seconds gets
    /// false and nothing is registered.
    /// </summary>
    private const int MutexTimeoutInSeconds = 2;
    private readonly IDeviceInfo _deviceInfo;
    private readonly ISettingsService _settingsService;
    private readonly INotificaServiceApi _pushService;
    private readonly ICurrentAppContext _context;
    private readonly IExtendedTracker _extendedTracker;
    /// <summary>
    /// Static, so at most one registration runs at a time across all PushModel instances; an
    /// initial and maximum count of 1 makes it a mutex.
    /// </summary>
    private static readonly SemaphoreSlim RegisterDeviceSemaphoreSlim = new(1, 1);


    public PushModel(IDeviceInfo deviceInfo, ISettingsService settingsService, INotificaServiceApi pushService, ICurrentAppContext appContext,
                     IExtendedTracker extendedTracker)
    {
        _deviceInfo = deviceInfo;
        _settingsService = settingsService;
        _pushService = pushService;
        _context = appContext;
        _extendedTracker = extendedTracker;
    }

    /// <summary>
    /// UnregisterDevice writes Guid.Empty back, which is what turns this false again.
    /// </summary>
    private async Task<bool> IsDeviceRegistered()
    {
        var deviceId = (await _settingsService.GetPushDeviceId());
        return !Guid.Empty.Equals(deviceId);
    }

    /// <summary>
    /// Returns true only when this call did the registration. It returns false both when the device
    /// was already registered and when the semaphore was not acquired in time. Failures other than
    /// isolated-circuit ones are tracked, and all failures are rethrown.
    /// </summary>
    public async Task<bool> RegisterDevice(string pushToken)
    {
        if (await RegisterDeviceSemaphoreSlim.WaitAsync(TimeSpan.FromSeconds(MutexTimeoutInSeconds)).ConfigureAwait(false))
        {
            try
            {
                var isRegistered = await IsDeviceRegistered();
                if (!isRegistered)
                {
                    // The id is created on the client and then used as the key for the remote PUT.
                    var pushDeviceId = Guid.NewGuid();

                    //  first register device remote - if this fails the exception is thrown up and the device is not able to subscribe a topic
                    await _pushService.PutDevice(pushDeviceId, GetDeviceConfiguration(pushToken));

                    //  keep the push device id
                    await _settingsService.SetPushDeviceId(pushDeviceId);

                    // Must follow SetPushDeviceId, because SetDefaultPushChannels does nothing
                    // unless IsDeviceRegistered sees a stored id. Its API errors are rethrown, so
                    // a failure here leaves the id stored but the token and language not recorded.
                    await SetDefaultPushChannels().ConfigureAwait(false);

                    // mark registration as up-to-date
                    _settingsService.PreviousPushToken = pushToken;
                    _settingsService.PreviousPushLanguage = _context.CurrentCulture;
                    return true;
                }
            }
            catch (IsolatedCircuitException)
            {
                throw;
            }
            catch (ApiException e)
            {
                _extendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                _extendedTracker.TrackException(e);
                throw;
            }
            finally
            {
                // This finally sits inside the if, so the semaphore is released only when it was
                // acquired.
                RegisterDeviceSemaphoreSlim.Release();
            }
        }
        return false;
    }

    /// <summary>
    /// Returns false on every path that does not throw, so callers can only tell success by the
    /// absence of an exception.
    /// </summary>
    public async Task<bool> UnregisterDevice()
    {
        if (!await IsDeviceRegistered())
            return false;

        try
        {
            var pushDeviceId = await _settingsService.GetPushDeviceId();
            await _pushService.DeleteDevice(pushDeviceId);

            // Writing Guid.Empty makes IsDeviceRegistered false. Resetting PushDefaultChannelsSet
            // makes a later registration post all default channels again instead of only
            // reactivating private topics.
            await _settingsService.SetPushDeviceId(Guid.Empty);
            _settingsService.PreviousPushToken = null;
            _settingsService.PreviousPushLanguage = null;
            _settingsService.PushDefaultChannelsSet = false;
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException e)
        {
            _extendedTracker.TrackException(e);
            throw;
        }
        catch (Exception e)
        {
            _extendedTracker.TrackException(e);
            throw;
        }

        return false;
    }

    /// <summary>
    /// Best effort: it does nothing when the device is unregistered or the token is null or empty.
    /// Every error is swallowed, so PreviousPushToken changes only after a successful PUT.
    /// </summary>
    public async Task UpdateDevice(string pushToken)
    {
        try
        {
            if (await IsDeviceRegistered() && !string.IsNullOrEmpty(pushToken))
            {
                var pushDeviceId = await _settingsService.GetPushDeviceId();
                await _pushService.PutDevice(pushDeviceId, GetDeviceConfiguration(pushToken));

                // mark registration as up-to-date
                _settingsService.PreviousPushToken = pushToken;
            }
        }
        catch (IsolatedCircuitException)
        {
            // ignore;
        }
        catch (ApiException e)
        {
            _extendedTracker.TrackException(e);
            // ignore
        }
        catch (Exception e)
        {
            _extendedTracker.TrackException(e);
            // ignore
        }
    }

    /// <summary>
    /// Sends only the language. PreviousPushLanguage is updated on success only, and every failure
    /// is swallowed, leaving the stored language as it was.
    /// </summary>
    public async Task UpdateLanguage()
    {
        if (await IsDeviceRegistered())
        {
            try
            {
                var pushDeviceId = await _settingsService.GetPushDeviceId();
                await _pushService.PutSubscriptions(pushDeviceId, new PushSubscriptionPayload()
                {
                    Language = GetPushLangFromTwoLetterIsoLanguageName()
                }
                );
                // mark registration as up-to-date
                _settingsService.PreviousPushLanguage = _context.CurrentCulture;
            }
            catch (IsolatedCircuitException)
            {
                // ignore;
            }
            catch (ApiException e)
            {
                _extendedTracker.TrackException(e);
                // ignore
            }
            catch (Exception e)
            {
                _extendedTracker.TrackException(e);
                // ignore
            }
        }
    }

    public async Task<IReadOnlyList<PushTopic>> GetTopics()
    {
        try
        {
            PushLang lang = GetPushLangFromTwoLetterIsoLanguageName();

            // Uses the same fixed app name that GetDeviceConfiguration sends; ToList builds a new
            // list from the result.
            var topics = await _pushService.GetTopics("renverio-prod", lang);
            return topics.ToList();
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException e)
        {
            _extendedTracker.TrackException(e);
            throw;
        }
        catch (Exception e)
        {
            _extendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Unlike the update paths, this uses the stored id without checking registration first.
    /// </summary>
    public async Task<IList<PushTopic>> GetSubscriptions()
    {
        try
        {
            var pushDeviceId = await _settingsService.GetPushDeviceId();
            PushLang lang = GetPushLangFromTwoLetterIsoLanguageName();
            var topics = await _pushService.GetSubscriptions(pushDeviceId, lang);
            return topics.ToList();
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException e)
        {
            _extendedTracker.TrackException(e);
            throw;
        }
        catch (Exception e)
        {
            _extendedTracker.TrackException(e);
            throw;
        }
    }


    public async Task SetPushEnabledForPushTopicId(PushTopic pushTopic, bool enable)
    {
        try
        {
            var pushDeviceId = await _settingsService.GetPushDeviceId();

            // Enabling posts the topic together with language and device model and name; disabling
            // deletes by topic name only.
            if (enable)
            {
                PushSubscriptionPayload payload = new()
                {
                    TopicName = pushTopic.TopicName,
                    Language = GetPushLangFromTwoLetterIsoLanguageName(),
                    DeviceModel = _deviceInfo.Model,
                    DeviceName = _deviceInfo.Name
                };
                await _pushService.PostSubscriptions(pushDeviceId, payload).ConfigureAwait(false);
            }
            else
                await _pushService.DeleteSubscriptions(pushDeviceId, pushTopic.TopicName).ConfigureAwait(false);
        }
        catch (IsolatedCircuitException)
        {
            throw;
        }
        catch (ApiException e)
        {
            _extendedTracker.TrackException(e);
            throw;
        }
        catch (Exception e)
        {
            _extendedTracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Also reached through ResetData. It posts an empty payload for the stored device and ignores
    /// every failure.
    /// </summary>
    public async Task DeactivateAllPrivateTopics()
    {
        if (await IsDeviceRegistered())
        {
            try
            {
                var pushDeviceId = await _settingsService.GetPushDeviceId();
                await _pushService.PostSubscriptionsDeactivateAll(pushDeviceId, new PushChannelOnlyPayload()
                {
                });
            }
            catch (IsolatedCircuitException)
            {
                // ignore;
            }
            catch (ApiException e)
            {
                _extendedTracker.TrackException(e);
                // ignore
            }
            catch (Exception e)
            {
                _extendedTracker.TrackException(e);
                // ignore
            }
        }
    }

    /// <summary>
    /// There is no separate IsolatedCircuitException catch here, so that exception is tracked by
    /// the general catch and then swallowed.
    /// </summary>
    private async Task ActivateAllPrivateTopics()
    {
        if (await IsDeviceRegistered())
        {
            try
            {
                var pushDeviceId = await _settingsService.GetPushDeviceId();
                await _pushService.PostSubscriptionsActivateAll(pushDeviceId, new PushChannelPayload()
                {
                    Language = GetPushLangFromTwoLetterIsoLanguageName(),
                    DeviceModel = _deviceInfo.Model,
                    DeviceName = _deviceInfo.Name
                });
            }
            catch (ApiException e)
            {
                _extendedTracker.TrackException(e);
                // ignore
            }
            catch (Exception e)
            {
                _extendedTracker.TrackException(e);
                // ignore
            }
        }
    }

    /// <summary>
    /// On its first successful run it posts all default channels and sets PushDefaultChannelsSet;
    /// after that it only reactivates private topics. The flag is set only after the post succeeds,
    /// so a failed post is tried again next time. API errors are rethrown, while isolated-circuit
    /// errors are ignored.
    /// </summary>
    public async Task SetDefaultPushChannels()
    {
        if (await IsDeviceRegistered())
        {
            try
            {
                if (!_settingsService.PushDefaultChannelsSet)
                {
                    var pushDeviceId = await _settingsService.GetPushDeviceId();
                    await _pushService.PostSubscriptionsAll(pushDeviceId, new PushChannelPayload()
                    {
                        Language = GetPushLangFromTwoLetterIsoLanguageName(),
                        DeviceModel = _deviceInfo.Model,
                        DeviceName = _deviceInfo.Name
                    }
                    );
                    _settingsService.PushDefaultChannelsSet = true;
                }
                else
                    await ActivateAllPrivateTopics();
            }
            catch (IsolatedCircuitException)
            {
                // ignore;
            }
            catch (ApiException e)
            {
                _extendedTracker.TrackException(e);
                throw;
            }
            catch (Exception e)
            {
                _extendedTracker.TrackException(e);
                throw;
            }
        }
    }

    /// <summary>
    /// Re-sends the device record at most once per UTC calendar day, and only for a registered
    /// device with a stored push token. UpdateDevice swallows its errors, so the sync time is
    /// stamped even when the PUT failed.
    /// </summary>
    public async Task SyncWithBackend()
    {
        // async handling of registration for older devices which did not register all private channels
        if (!await IsDeviceRegistered()) return;
        if (!IsNextPushSyncReached(_settingsService.LastPushSync)) return;
        var pushToken = _settingsService.PushToken;
        if (string.IsNullOrEmpty(pushToken)) return;
        await UpdateDevice(pushToken);
        _settingsService.LastPushSync = DateTimeOffsetProvider.UtcNow;
    }

    /// <summary>
    /// Compares UTC calendar dates rather than elapsed time. A sync at 23:50 UTC allows the next at
    /// 00:10 UTC the following day, while a sync at 00:10 blocks until the next midnight. Null
    /// means never synced, so a sync is due.
    /// </summary>
    private static bool IsNextPushSyncReached(DateTimeOffset? lastSync)
    {
        if (lastSync == null) return true;
        var lastSyncDate = DateOnly.FromDateTime(lastSync.Value.UtcDateTime);
        var todayDate = DateOnly.FromDateTime(DateTimeProvider.UtcNow);
        return lastSyncDate <= todayDate.AddDays(-1);
    }

    /// <summary>
    /// Every platform other than iOS is sent as GCM.
    /// </summary>
    private PushDevicePayload GetDeviceConfiguration(string token)
    {
        //  take platform form os info as it not be deterministic with Application.Current
        var platform = _deviceInfo.Platform == DevicePlatform.iOS ? PushPlatform.APNS : PushPlatform.GCM;

        return new()
        {
            AppName = "renverio-prod",
            Platform = platform,
            PushToken = token
        };
    }

    /// <summary>
    /// Parses the two-letter code as a PushLang member name, case-sensitively; any code with no
    /// matching member falls back to de.
    /// </summary>
    private PushLang GetPushLangFromTwoLetterIsoLanguageName()
    {
        if (!Enum.TryParse<PushLang>(_context.TwoLetterISOLanguageName, out var lang))
            return PushLang.de;

        return lang;
    }

    /// <summary>
    /// A reset leaves the device registered and only deactivates its private topics.
    /// </summary>
    public async Task ResetData()
    {
        await DeactivateAllPrivateTopics();
    }

    /// <summary>
    /// Nothing is cached here, so there is nothing to clear.
    /// </summary>
    public Task ResetCache()
    {
        return Task.CompletedTask;
    }
}
