/*
 * Lists every country that Nager.Country's provider knows, each with its name translated into the
 * language of the app's current culture. GetCountries calls GetCountryNameForTwoLetterIsoCode once
 * per country. The culture is read on each call, so a later culture change shows up in the next
 * listing.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Nager.Country;
using Nager.Country.Translation;
using RenveRio.Mobile.Business.Abstraction;
using RenveRio.Mobile.Business.Extensions;

namespace RenveRio.Mobile.Business.Utilities;

public class CountryUtility : ICountryUtility
{
    private readonly CountryProvider _countryProvider = new CountryProvider();
    private readonly TranslationProvider _translationProvider = new TranslationProvider();
    private readonly ICurrentAppContext _currentAppContext;

    public CountryUtility(IServiceProvider serviceProvider)
    {
        // The app context is resolved once, at construction, but its CurrentCulture is read again
        // on each lookup.
        _currentAppContext = serviceProvider.GetRequiredService<ICurrentAppContext>();
    }

    public IEnumerable<CountryInformation> GetCountries()
    {
        List<CountryInformation> countryInformation = Enumerable.Empty<CountryInformation>().ToList();
        IEnumerable<ICountryInfo>? countries = _countryProvider.GetCountries();

        countries.ForEach(country =>
        {
            countryInformation.Add(new()
            {
                Alpha2Code = country.Alpha2Code,
                TranslatedName = GetCountryNameForTwoLetterIsoCode(country.Alpha2Code.ToString())
            });
        });
        return countryInformation;
    }

    public string GetCountryNameForTwoLetterIsoCode(string twoLetterIsoCode)
    {
        // Only the language part of the culture is used, so both de-DE and de-CH look up the "de"
        // translation.
        return _translationProvider.GetCountryTranslatedName(twoLetterIsoCode, _currentAppContext.CurrentCulture.TwoLetterISOLanguageName);
    }
}

/// <summary>
/// Holds one country's code together with its translated name, as returned by GetCountries.
/// </summary>
public class CountryInformation
{
    public Alpha2Code Alpha2Code { get; set; }
    public string TranslatedName { get; set; } = string.Empty;
}
