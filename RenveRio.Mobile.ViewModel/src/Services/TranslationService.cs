/*
 * Keeps the key-to-text translation table and publishes the current culture. Init builds the
 * table. With developer hub fetch enabled, it combines hub, cached and bundled translations and
 * refreshes the cache from non-empty hub results; otherwise it uses only the bundled set. Init
 * then republishes the current culture. GetText and HasTextKey throw until Init has run, while
 * Translate logs errors and falls back to a starred key.
 */
using System.Globalization;
using System.Reactive.Subjects;

using Microsoft.Extensions.Logging;

using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Exceptions;
using RenveRio.Mobile.Business.Services.Hub.Dto.Translation;
using RenveRio.Mobile.ViewModel.Extensions;

#nullable enable

namespace RenveRio.Mobile.ViewModel.Services;

public class TranslationService : ITranslationService
{
    private ICurrentAppContext _currentAppContext;
    private ISettingsService _settingsService;
    private IHubLanguageProvider _hubLanguageProvider;
    private ILocalLanguageProvider _localLanguageProvider;
    private ILocalCacheLanguageProvider _localCacheLanguageProvider;
    private readonly ILogger<TranslationService> _logger;

    /// <summary>
    /// Backed by a BehaviorSubject seeded at construction, so every new subscriber receives the
    /// latest culture immediately.
    /// </summary>
    public IObservable<CultureInfo> CurrentLanguage { get; private set; }

    private IReadOnlyDictionary<string, string> _translations { get; set; }

    public TranslationService(ILogger<TranslationService> logger, ISettingsService settingsService, ICurrentAppContext currentAppContext, IHubLanguageProvider hubLanguageProvider, ILocalLanguageProvider localLanguageProvider, ILocalCacheLanguageProvider localCacheLanguageProvider)
    {
        _logger = logger;
        _currentAppContext = currentAppContext;
        _settingsService = settingsService;
        _hubLanguageProvider = hubLanguageProvider;
        _hubLanguageProvider = hubLanguageProvider;
        _localLanguageProvider = localLanguageProvider;
        _localCacheLanguageProvider = localCacheLanguageProvider;

        CurrentLanguage = new BehaviorSubject<CultureInfo>(_currentAppContext.CurrentCulture);
    }

    /// <summary>
    /// The cast succeeds because only this class can reassign CurrentLanguage, and it only ever
    /// holds the subject.
    /// </summary>
    protected void PublishLanguage(CultureInfo culture)
    {
        (CurrentLanguage as BehaviorSubject<CultureInfo>)?.OnNext(culture);
    }

    public async Task Init(bool fetchFromHub = true)
    {
        IEnumerable<TranslationItem> translations;

        if (_settingsService.IsDeveloperHubFetchEnabled)
        {
            var hubTranslations = Array.Empty<TranslationItem>();
            // When fetchFromHub is false, the hub array stays empty, the cache is left untouched,
            // and only cached and bundled entries are combined.
            if (fetchFromHub)
            {
                hubTranslations = (await _hubLanguageProvider.GetTranslations()).ToArray();
            }

            var localTranslations = (await _localLanguageProvider.GetTranslations()).ToArray();
            var localCacheTranslation = (await _localCacheLanguageProvider.GetTranslations()).ToArray();

            if (hubTranslations.Any())
            {
                await _localCacheLanguageProvider.Set(hubTranslations);
            }

            translations = hubTranslations.ToList().AddUnique(localCacheTranslation).AddUnique(localTranslations);
        }
        else
        {
            translations = (await _localLanguageProvider.GetTranslations()).ToArray();
        }

        // ToDictionary throws on a repeated key, so the combined sequence must hold each key once.
        // Null values become empty strings.
        _translations = translations.ToDictionary(x => x.Key, y => y.Value?? string.Empty)!;

        PublishLanguage(_currentAppContext.CurrentCulture);
    }

    public string GetText(string key)
    {
        if (_translations == null)
        {
            throw new TranslationsNotInitializedException();
        }

        // The indexer throws KeyNotFoundException for an unknown key, so callers need HasTextKey
        // or Translate to avoid that.
        return _translations[key];
    }

    public bool HasTextKey(string key)
    {
        if (_translations == null)
        {
            throw new TranslationsNotInitializedException();
        }

        return _translations.ContainsKey(key);
    }

    /// <summary>
    /// Examples: a known key returns its text, and an unknown "title" returns "*title". Before
    /// Init, the exception is logged and the starred key is returned. An empty or null key is
    /// returned unchanged.
    /// </summary>
    public string Translate(string key)
    {
        try
        {
            if (HasTextKey(key))
            {
                return GetText(key);
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, nameof(Translate) + "({key})", key);
        }

        return string.IsNullOrEmpty(key) ? key : "*" + key;
    }
}
