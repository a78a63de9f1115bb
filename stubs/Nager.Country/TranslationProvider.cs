// Stand-in for the Nager.Country package (not served here): country names in a given language,
// taken from the platform's locale data (ICU) through System.Globalization.
using System.Globalization;

namespace Nager.Country.Translation;

/// <summary>
/// Names countries in a language.
/// </summary>
public class TranslationProvider
{
    /// <summary>
    /// The name of the country with the given alpha-2 code in the language with the given two-letter
    /// code, e.g. ("CH", "de") gives "Schweiz"; null for an unknown country or language.
    /// </summary>
    public string? GetCountryTranslatedName(string alpha2Code, string languageCode)
    {
        if (!Enum.TryParse<Alpha2Code>(alpha2Code, ignoreCase: true, out var code)
            || string.IsNullOrWhiteSpace(languageCode))
        {
            return null;
        }

        var uiCulture = CultureInfo.CurrentUICulture;
        try
        {
            // The locale data names a locale "language (country)" in the UI language; for the
            // locale "und-XX" (no language) the country follows the text that "und-CH" has before
            // its country.
            CultureInfo.CurrentUICulture = CultureInfo.GetCultureInfo(languageCode);
            var reference = new CultureInfo("und-CH").DisplayName;
            var prefix = reference[..(reference.LastIndexOf(" (", StringComparison.Ordinal) + 2)];
            var localeName = new CultureInfo("und-" + code).DisplayName;

            return localeName.StartsWith(prefix, StringComparison.Ordinal) && localeName.EndsWith(')')
                ? localeName[prefix.Length..^1]
                : null;
        }
        catch (CultureNotFoundException)
        {
            return null;
        }
        finally
        {
            CultureInfo.CurrentUICulture = uiCulture;
        }
    }
}
