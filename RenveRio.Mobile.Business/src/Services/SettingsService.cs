using System.Globalization;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Common;
using RenveRio.Mobile.Business.Services.PickAtHome.V2;
using RenveRio.Mobile.Business.Services.PickAtHome.V2.Dto;
using RenveRio.Mobile.Business.Services.TaskScheduler;

namespace RenveRio.Mobile.Business.Services;

/// <summary>
/// The app's settings on the device: plain settings in the preferences, values that belong to the
/// user or identify the device in secure storage. Objects are kept as JSON, dates as ISO text.
/// </summary>
public class SettingsService : ISettingsService
{
    private const string PushDeviceIdKey = "PushDeviceId";
    private const string MailpieceClientContextIdKey = "MailpieceClientContextId";
    private const string OnboardingHasBeenFinishedKey = "OnboardingHasBeenFinished";
    private const string LastSelectedPaymentMethodKey = "LastSelectedPaymentMethod";
    private const string PickAtHomeV2DefaultDomicileAddressKey = "PickAtHomeV2DefaultDomicileAddress";
    private const string PickAtHomeV2DefaultSenderAddressKey = "PickAtHomeV2DefaultSenderAddress";
    private const string PickAtHomeV2DefaultPlaceTypeKey = "PickAtHomeV2DefaultPlaceType";
    private const string PickAtHomeV2DefaultFloorKey = "PickAtHomeV2DefaultFloor";
    private const string PickAtHomeV2AdditionalInformationKey = "PickAtHomeV2AdditionalInformation";
    private const string PickAtHomeV2DefaultEmailAddressKey = "PickAtHomeV2DefaultEmailAddress";

    /// <summary>
    /// The secure values that belong to the signed-in user.
    /// </summary>
    private static readonly string[] UserDataKeys =
    [
        LastSelectedPaymentMethodKey,
        PickAtHomeV2DefaultDomicileAddressKey,
        PickAtHomeV2DefaultSenderAddressKey,
        PickAtHomeV2DefaultPlaceTypeKey,
        PickAtHomeV2DefaultFloorKey,
        PickAtHomeV2AdditionalInformationKey,
        PickAtHomeV2DefaultEmailAddressKey
    ];

    private readonly IPreferences _preferences;
    private readonly ISecureStorage _secureStorage;

    /// <summary>
    /// Uses the IPreferences and ISecureStorage registered in the container if there are any,
    /// otherwise the platform defaults.
    /// </summary>
    public SettingsService(IServiceProvider serviceProvider)
    {
        _preferences = serviceProvider.GetService<IPreferences>() ?? Preferences.Default;
        _secureStorage = serviceProvider.GetService<ISecureStorage>() ?? SecureStorage.Default;
    }

    public Guid InstallationId
    {
        get
        {
            // Made on first read and kept from then on.
            if (Guid.TryParse(_preferences.Get(nameof(InstallationId), string.Empty), out var id))
            {
                return id;
            }

            // A missing or unparsable value gets a new id written over it. The same id is then
            // returned until the entry is removed or the preferences are cleared.
            id = Guid.NewGuid();
            _preferences.Set(nameof(InstallationId), id.ToString());
            return id;
        }
    }

    public LoginStatus LoginStatus
    {
        // Enums here are stored as their int value. Changing a member's number changes what stored
        // settings read back as. An int with no matching member is returned as is.
        get => (LoginStatus)_preferences.Get(nameof(LoginStatus), (int)LoginStatus.Undefined);
        set => _preferences.Set(nameof(LoginStatus), (int)value);
    }

    public CultureInfo? Language
    {
        // Stored as the culture name. GetCultureInfo throws CultureNotFoundException if the stored
        // name is not a known culture.
        get => GetCulture(nameof(Language));
        set => SetString(nameof(Language), value?.Name);
    }

    public bool LanguageChooserHasBeenShown
    {
        get => _preferences.Get(nameof(LanguageChooserHasBeenShown), false);
        set => _preferences.Set(nameof(LanguageChooserHasBeenShown), value);
    }

    public AppTheme AppTheme
    {
        get => (AppTheme)_preferences.Get(nameof(AppTheme), (int)AppTheme.Unspecified);
        set => _preferences.Set(nameof(AppTheme), (int)value);
    }

    public Guid TranslationTag
    {
        // Guid.Empty when unset or unreadable. ResetCache removes it, so the texts are fetched
        // again.
        get => Guid.TryParse(_preferences.Get(nameof(TranslationTag), string.Empty), out var tag) ? tag : Guid.Empty;
        set => _preferences.Set(nameof(TranslationTag), value.ToString());
    }

    public int MigrationVersion
    {
        get => _preferences.Get(nameof(MigrationVersion), 0);
        set => _preferences.Set(nameof(MigrationVersion), value);
    }

    public bool IsMigrationInfoInitialized
    {
        get => _preferences.Get(nameof(IsMigrationInfoInitialized), false);
        set => _preferences.Set(nameof(IsMigrationInfoInitialized), value);
    }

    public int[]? StoredMigrationInfoVersions
    {
        get => GetJson<int[]>(nameof(StoredMigrationInfoVersions));
        set => SetJson(nameof(StoredMigrationInfoVersions), value);
    }

    public TaskScheduleActions ActionsToSchedule
    {
        get => (TaskScheduleActions)_preferences.Get(nameof(ActionsToSchedule), (int)TaskScheduleActions.None);
        set => _preferences.Set(nameof(ActionsToSchedule), (int)value);
    }

    public StoredAppUserVisit? AppUserVisit
    {
        get => GetJson<StoredAppUserVisit>(nameof(AppUserVisit));
        set => SetJson(nameof(AppUserVisit), value);
    }

    public IEnumerable<StoredAlert>? AlertHistoryWithDate
    {
        get => GetJson<List<StoredAlert>>(nameof(AlertHistoryWithDate));
        // Copied into a list so the JSON is an array that the getter can read back as
        // List<StoredAlert>. Null removes the entry.
        set => SetJson(nameof(AlertHistoryWithDate), value?.ToList());
    }

    public AppLogo SelectedEasterEggAppIcon
    {
        get => (AppLogo)_preferences.Get(nameof(SelectedEasterEggAppIcon), (int)AppLogo.SELLEVEX_NEW);
        set => _preferences.Set(nameof(SelectedEasterEggAppIcon), (int)value);
    }

    /// <summary>
    /// The key is the property's own name, passed in by CallerMemberName. Renaming the property
    /// leaves the stored value behind, and the setting then reads as its default.
    /// </summary>
    public bool IsTrackingEnabled { get => GetBool(); set => SetBool(value); }

    public bool IsAdvertisingEnabled { get => GetBool(); set => SetBool(value); }

    public bool IsLogEnabled { get => GetBool(); set => SetBool(value); }

    public bool IsLocalLogEnabled { get => GetBool(); set => SetBool(value); }

    public string? LocalLogFileCreatorUserId
    {
        get => GetString(nameof(LocalLogFileCreatorUserId));
        set => SetString(nameof(LocalLogFileCreatorUserId), value);
    }

    public bool IsScreenShotEnabled { get => GetBool(); set => SetBool(value); }

    public bool IsVpnRestictionAccepted { get => GetBool(); set => SetBool(value); }

    public bool IsLiveTrackingChristmasIconsPreferred { get => GetBool(); set => SetBool(value); }

    public bool DontShowLetterEntryPageAgain { get => GetBool(); set => SetBool(value); }

    public bool IsDeveloperMockModeEnabled { get => GetBool(); set => SetBool(value); }

    public bool IsDeveloperMockScannerModeEnabled { get => GetBool(); set => SetBool(value); }

    public bool IsDeveloperMockBleModeEnabled { get => GetBool(); set => SetBool(value); }

    public bool IsDeveloperLiveTrackingMockModeEnabled { get => GetBool(); set => SetBool(value); }

    /// <summary>
    /// Texts come from the config service unless a developer turns this off.
    /// </summary>
    public bool IsDeveloperHubFetchEnabled { get => GetBool(true); set => SetBool(value); }

    /// <summary>
    /// Kept as yyyy-MM-dd text under the property's name. Text in any other form reads as null, and
    /// null removes the entry.
    /// </summary>
    public DateOnly? ConsentAcceptDate { get => GetDate(); set => SetDate(value); }

    public DateOnly? McsLetterTermsOfServiceAcceptDate { get => GetDate(); set => SetDate(value); }

    public DateOnly? McsParcelTermsOfServiceAcceptDate { get => GetDate(); set => SetDate(value); }

    public DateOnly? McsParcelPickAtHomeTermsOfServiceAcceptDate { get => GetDate(); set => SetDate(value); }

    public DateOnly? McsPickAtHomeTermsOfServiceAcceptDate { get => GetDate(); set => SetDate(value); }

    public DateOnly? DalmeNixTermsOfServiceAcceptDate { get => GetDate(); set => SetDate(value); }

    public DateOnly? DamageCaseTermsOfServiceAcceptDate { get => GetDate(); set => SetDate(value); }

    public DateOnly? HouseServiceTermsOfServiceAcceptDate { get => GetDate(); set => SetDate(value); }

    public string? PushToken
    {
        get => GetString(nameof(PushToken));
        set => SetString(nameof(PushToken), value);
    }

    public string? PreviousPushToken
    {
        get => GetString(nameof(PreviousPushToken));
        set => SetString(nameof(PreviousPushToken), value);
    }

    public CultureInfo? PreviousPushLanguage
    {
        get => GetCulture(nameof(PreviousPushLanguage));
        set => SetString(nameof(PreviousPushLanguage), value?.Name);
    }

    public DateTimeOffset? LastPushSync
    {
        // The round-trip "o" form keeps the offset, so the value reads back with the offset it was
        // written with. Unreadable text gives null.
        get => DateTimeOffset.TryParse(GetString(nameof(LastPushSync)), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var sync) ? sync : null;
        set => SetString(nameof(LastPushSync), value?.ToString("o", CultureInfo.InvariantCulture));
    }

    public bool PushDefaultChannelsSet { get => GetBool(); set => SetBool(value); }

    public bool StoragePush { get => GetBool(); set => SetBool(value); }

    public bool WasAndroidPushOnceAllowed { get => GetBool(); set => SetBool(value); }

    public async Task<Guid> GetPushDeviceId()
        => Guid.TryParse(await _secureStorage.GetAsync(PushDeviceIdKey).ConfigureAwait(false), out var id) ? id : Guid.Empty;

    /// <summary>
    /// Guid.Empty removes the entry. This matches the getter, which returns Guid.Empty for a
    /// missing or unreadable value.
    /// </summary>
    public Task SetPushDeviceId(Guid pushDeviceId)
        => SetSecure(PushDeviceIdKey, pushDeviceId == Guid.Empty ? null : pushDeviceId.ToString());

    public async Task<string> GetMailpieceClientContextId()
        => await _secureStorage.GetAsync(MailpieceClientContextIdKey).ConfigureAwait(false);

    public Task SetMailpieceClientContextId(string clientContextId) => SetSecure(MailpieceClientContextIdKey, clientContextId);

    /// <summary>
    /// bool.ToString writes "True" or "False". Anything else, or no entry, reads as false.
    /// </summary>
    public async Task<bool> GetOnboardingHasBeenFinished()
        => bool.TryParse(await _secureStorage.GetAsync(OnboardingHasBeenFinishedKey).ConfigureAwait(false), out var finished) && finished;

    public Task SetOnboardingHasBeenFinished(bool finished) => SetSecure(OnboardingHasBeenFinishedKey, finished.ToString());

    public async Task<string?> GetLastSelectedPaymentMethod()
        => await _secureStorage.GetAsync(LastSelectedPaymentMethodKey).ConfigureAwait(false);

    public Task SetLastSelectedPaymentMethod(string paymentMethod) => SetSecure(LastSelectedPaymentMethodKey, paymentMethod);

    public Task<DomicileAddress?> GetPickAtHomeV2DefaultDomicileAddress() => GetSecureJson<DomicileAddress>(PickAtHomeV2DefaultDomicileAddressKey);

    public Task SetPickAtHomeV2DefaultDomicileAddress(DomicileAddress? address) => SetSecureJson(PickAtHomeV2DefaultDomicileAddressKey, address);

    public Task<SenderAddress?> GetPickAtHomeV2DefaultSenderAddress() => GetSecureJson<SenderAddress>(PickAtHomeV2DefaultSenderAddressKey);

    public Task SetPickAtHomeV2DefaultSenderAddress(SenderAddress? address) => SetSecureJson(PickAtHomeV2DefaultSenderAddressKey, address);

    /// <summary>
    /// Stored by member name. Renaming a PlaceType member makes values stored under the old name
    /// read as UNKNOWN; renumbering members does not.
    /// </summary>
    public async Task<PlaceType> GetPickAtHomeV2DefaultPlaceType()
        => Enum.TryParse<PlaceType>(await _secureStorage.GetAsync(PickAtHomeV2DefaultPlaceTypeKey).ConfigureAwait(false), out var placeType)
            ? placeType
            : PlaceType.UNKNOWN;

    public Task SetPickAtHomeV2DefaultPlaceType(PlaceType placeType) => SetSecure(PickAtHomeV2DefaultPlaceTypeKey, placeType.ToString());

    public async Task<string?> GetPickAtHomeV2DefaultFloor() => await _secureStorage.GetAsync(PickAtHomeV2DefaultFloorKey).ConfigureAwait(false);

    public Task SetPickAtHomeV2DefaultFloor(string? floor) => SetSecure(PickAtHomeV2DefaultFloorKey, floor);

    public async Task<string?> GetPickAtHomeV2AdditionalInformation()
        => await _secureStorage.GetAsync(PickAtHomeV2AdditionalInformationKey).ConfigureAwait(false);

    public Task SetPickAtHomeV2AdditionalInformation(string? additionalInformation)
        => SetSecure(PickAtHomeV2AdditionalInformationKey, additionalInformation);

    public async Task<string?> GetPickAtHomeV2DefaultEmailAddress()
        => await _secureStorage.GetAsync(PickAtHomeV2DefaultEmailAddressKey).ConfigureAwait(false);

    public Task SetPickAtHomeV2DefaultEmailAddress(string? email) => SetSecure(PickAtHomeV2DefaultEmailAddressKey, email);

    public void ResetUserData()
    {
        // Only the keys in UserDataKeys are removed. The push device id, the mailpiece client
        // context id and the onboarding flag stay. A new secure value that belongs to the user
        // must be added to that list to be cleared here.
        foreach (var key in UserDataKeys)
        {
            _secureStorage.Remove(key);
        }
    }

    public void ResetLogging()
    {
        // Only the creator's id goes; IsLogEnabled and IsLocalLogEnabled keep their values.
        _preferences.Remove(nameof(LocalLogFileCreatorUserId));
    }

    /// <summary>
    /// Clears the preferences and the secure storage; a new installation id is made on next use.
    /// </summary>
    public Task ResetData()
    {
        _preferences.Clear();
        _secureStorage.RemoveAll();
        return Task.CompletedTask;
    }

    /// <summary>
    /// Forgets what only caches server state: the translation tag (so texts are fetched again) and
    /// the time of the last push sync.
    /// </summary>
    public Task ResetCache()
    {
        _preferences.Remove(nameof(TranslationTag));
        _preferences.Remove(nameof(LastPushSync));
        return Task.CompletedTask;
    }

    private bool GetBool(bool defaultValue = false, [System.Runtime.CompilerServices.CallerMemberName] string key = "")
        => _preferences.Get(key, defaultValue);

    private void SetBool(bool value, [System.Runtime.CompilerServices.CallerMemberName] string key = "")
        => _preferences.Set(key, value);

    private DateOnly? GetDate([System.Runtime.CompilerServices.CallerMemberName] string key = "")
        => DateOnly.TryParseExact(GetString(key), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : null;

    private void SetDate(DateOnly? value, [System.Runtime.CompilerServices.CallerMemberName] string key = "")
        => SetString(key, value?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));

    private string? GetString(string key)
    {
        // A missing entry and an empty string both read as null, so storing an empty string looks
        // the same as never storing anything.
        var value = _preferences.Get(key, string.Empty);
        return string.IsNullOrEmpty(value) ? null : value;
    }

    private void SetString(string key, string? value)
    {
        // Null removes the entry instead of storing it, so the getters fall back to their
        // defaults.
        if (value is null)
        {
            _preferences.Remove(key);
        }
        else
        {
            _preferences.Set(key, value);
        }
    }

    private CultureInfo? GetCulture(string key)
        => GetString(key) is { } name ? CultureInfo.GetCultureInfo(name) : null;

    /// <summary>
    /// Stored JSON that does not parse makes the getter throw JsonException.
    /// </summary>
    private T? GetJson<T>(string key) where T : class
        => GetString(key) is { } json ? JsonSerializer.Deserialize<T>(json) : null;

    private void SetJson<T>(string key, T? value) where T : class
        => SetString(key, value is null ? null : JsonSerializer.Serialize(value));

    /// <summary>
    /// An empty string counts as no value, the same as a missing entry.
    /// </summary>
    private async Task<T?> GetSecureJson<T>(string key) where T : class
        => await _secureStorage.GetAsync(key).ConfigureAwait(false) is { Length: > 0 } json ? JsonSerializer.Deserialize<T>(json) : null;

    private Task SetSecureJson<T>(string key, T? value) where T : class
        => SetSecure(key, value is null ? null : JsonSerializer.Serialize(value));

    private Task SetSecure(string key, string? value)
    {
        // Remove is synchronous, so there is nothing to await and a completed task is returned.
        if (value is null)
        {
            _secureStorage.Remove(key);
            return Task.CompletedTask;
        }

        return _secureStorage.SetAsync(key, value);
    }
}
