/*
 * Stores and reads translation items in a MonkeyCache barrel, with one entry per current language.
 * Set and GetTranslations take the same SemaphoreSlim, so a write and a read never overlap. The
 * private helpers log, track and rethrow failures, and the public methods log them again and
 * swallow them: Set returns quietly and GetTranslations returns an empty sequence.
 */
using Microsoft.Extensions.Logging;
using MonkeyCache;
using MonkeyCache.FileStore;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Hub.Dto.Translation;

namespace RenveRio.Mobile.Business.Services.LanguageProvider;

public class LocalCacheLanguageProvider : ILocalCacheLanguageProvider
{
    public const string TRANSLATION_CACHE_KEY = "TRANSLATION_CACHE_KEY";

    private readonly IBarrel _barrel;
    private readonly ICurrentAppContext _currentAppContext;
    private readonly ILogger<LocalCacheLanguageProvider> _logger;
    /// <summary>
    /// Lets one caller in at a time; each public method waits on it and releases it in finally,
    /// even when an exception is thrown.
    /// </summary>
    private readonly SemaphoreSlim _cacheLock = new(1, 1);
    private readonly ITracker _tracker;

    public LocalCacheLanguageProvider(ICurrentAppContext currentAppContext, ILogger<LocalCacheLanguageProvider> logger,
        ITracker tracker, IBarrel? barrel = null)
    {
        _currentAppContext = currentAppContext;
        _logger = logger;
        _tracker = tracker;
        // Uses the shared Barrel.Current when no barrel is injected, for example outside tests.
        _barrel = barrel ?? Barrel.Current;
    }

    /// <summary>
    /// A failed save is logged and not rethrown, so callers cannot tell that it failed.
    /// </summary>
    public async Task Set(IEnumerable<TranslationItem> translationItems)
    {
        await _cacheLock.WaitAsync();
        try
        {
            PrivateSet(translationItems);
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Error while setting translations");
        }
        finally
        {
            _cacheLock.Release();
        }
    }

    private void PrivateSet(IEnumerable<TranslationItem> translationItems)
    {
        try
        {
            // Removes any existing entry for this language first, so the new items replace the old
            // ones rather than adding to them.
            if (_barrel.Exists(GetCacheName()))
                _barrel.Empty(GetCacheName());
            _barrel.Add(GetCacheName(), translationItems, TimeSpan.MaxValue);
        }
        catch (Exception e)
        {
            _logger.LogError("{name} exception while saving a value: {e}", GetCacheName(), e);
            _tracker.TrackException(e);
            throw;
        }
    }


    /// <summary>
    /// Returns an empty sequence on any failure, the same as when nothing is cached yet.
    /// </summary>
    public async Task<IEnumerable<TranslationItem>> GetTranslations()
    {
        await _cacheLock.WaitAsync();
        try
        {
            return await PrivateGetTranslation();
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Error while getting translations");
            return Enumerable.Empty<TranslationItem>();
        }
        finally
        {
            _cacheLock.Release();
        }
    }

    private Task<IEnumerable<TranslationItem>> PrivateGetTranslation()
    {
        try
        {
            // Empty when no entry exists or the stored value reads back as null; Get runs
            // synchronously, so the result is wrapped in a completed task.
            return Task.FromResult(_barrel.Exists(GetCacheName())
                ? _barrel.Get<IEnumerable<TranslationItem>>(GetCacheName()) ?? Enumerable.Empty<TranslationItem>()
                : Enumerable.Empty<TranslationItem>());
        }
        catch (Exception e)
        {
            _logger.LogError("{name} exception while getting a value: {e}", GetCacheName(), e);
            _tracker.TrackException(e);
            throw;
        }
    }

    /// <summary>
    /// Example: with TwoLetterISOLanguageName "de" the key is "TRANSLATION_CACHE_KEY_de", so after
    /// a language switch reads and writes go to a separate entry.
    /// </summary>
    private string GetCacheName()
    {
        return $"{TRANSLATION_CACHE_KEY}_{_currentAppContext.TwoLetterISOLanguageName}";
    }
}
