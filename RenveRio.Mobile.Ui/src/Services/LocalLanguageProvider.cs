/*
 * Loads the bundled translation table for the current two-letter language from an app package JSON
 * file and maps its key/value pairs to TranslationItem records, reporting parse failures to the
 * tracker and returning an empty sequence instead.
 */
using System.Text.Json;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Services.Analytics;
using RenveRio.Mobile.Business.Services.Hub.Dto.Translation;

namespace RenveRio.Mobile.Ui.Services;

public class LocalLanguageProvider : ILocalLanguageProvider
{
	private readonly ICurrentAppContext _currentAppContext;
	private readonly IExtendedTracker _extendedTracker;

	public LocalLanguageProvider(IExtendedTracker extendedTracker, ICurrentAppContext currentAppContext)
	{
		_currentAppContext = currentAppContext;
		_extendedTracker = extendedTracker;
	}

	public async Task<IEnumerable<TranslationItem>> GetTranslations()
	{
		string translationsPayload;
		var emptyTranslationsResult = Enumerable.Empty<TranslationItem>();

		// For a language name of "de" this opens translations_de.json; the read runs before the
		// try block below.
		translationsPayload = await ReadTextFile($"translations_{_currentAppContext.TwoLetterISOLanguageName}.json");

		try
		{
			// The file must be one JSON object whose values are all strings; a literal null gives
			// null here, which becomes an empty result.
			var localTranslations = JsonSerializer.Deserialize<IDictionary<string, string>>(translationsPayload)?.ToArray();

			return localTranslations?.Select(item => new TranslationItem { Key = item.Key, Value = item.Value }) ?? [];
		}
		catch (Exception exception)
		{
			_extendedTracker.TrackException(exception);
			return emptyTranslationsResult;
		}
	}

	private async Task<string> ReadTextFile(string filePath)
	{
		await using var fileStream = await FileSystem.OpenAppPackageFileAsync(filePath);
		using var reader = new StreamReader(fileStream);
		return await reader.ReadToEndAsync();
	}
}
